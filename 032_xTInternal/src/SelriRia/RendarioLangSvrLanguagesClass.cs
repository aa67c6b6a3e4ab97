/*
 * Declares the COM class behind IRendarioLangSvrLanguages. Constructing it with new creates the
 * COM object registered under the class GUID.
 */
namespace SelriRia {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    [ComImport()]
    [Guid("5126C9B1-6161-4AC5-9CBB-6333ED864D05")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RendarioLangSvrLanguagesClass : IRendarioLangSvrLanguages, RendarioLangSvrLanguages, IEnumerable {
        
        /// <summary>
        /// Declared extern with InternalCall, so the runtime forwards the call to the COM object
        /// and wraps the result with the same enumerator marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
    }
}
