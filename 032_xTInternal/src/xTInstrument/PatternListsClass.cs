/*
 * COM collection of pattern lists that exposes only enumeration; construction goes through COM by
 * the class Guid, and the extern GetEnumerator is bound by the runtime.
 */
namespace xTInstrument {
    using System;

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("A2BC598F-71DD-4EDD-AE34-CDA7852A5A54")]
    public class PatternListsClass : IPatternLists, PatternLists, System.Collections.IEnumerable {
        
        /// <summary>
        /// The marshaler turns the object's IEnumVARIANT into an IEnumerator so foreach works;
        /// DispId -4 is the slot COM reserves for that enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
