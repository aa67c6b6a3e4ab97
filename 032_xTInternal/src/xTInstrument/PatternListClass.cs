/*
 * Wraps a COM collection of pattern shapes. Creating it with new asks COM for the object
 * registered under the class Guid, and each extern method is bound by the runtime to that object
 * rather than running managed code. Shapes go in through Add as IPatternShape, so any shape class
 * implementing that interface can be stored, and they come back out through GetEnumerator; Remove
 * takes an int Item. Load and Save carry the whole list as XML text in BSTR form for
 * Common.IXMLPersist. Events named in ComSourceInterfaces reach .NET code through
 * IPatternListEvents_Event.
 */
namespace xTInstrument {
    using System;

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternListEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("43449378-6DDC-4B59-AD77-50C1D342CABB")]
    public class PatternListClass : IPatternList, PatternList, IPatternListEvents_Event, Common.IXMLPersist, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 marks the COM new-enumerator member; the custom marshaler wraps the
        /// IEnumVARIANT the object returns in an IEnumerator, which is what lets foreach walk the
        /// list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternShape pShape);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int Item);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
