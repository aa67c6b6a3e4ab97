/*
 * Declares a dual COM interface whose only member returns an enumerator, so instances can be used
 * directly in a foreach loop.
 */
namespace SelriRia {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [Guid("E982186E-6B88-4851-BD04-DB20EFD3AE42")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRendarioLangSvrLanguages : IEnumerable {
        
        /// <summary>
        /// DispId -4 marks the standard enumerator member. The custom marshaler turns the native
        /// IEnumVARIANT into a managed IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }
}
