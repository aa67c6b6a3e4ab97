/*
 * Declares a dual COM collection of enVacuumBakeOutMode values that can be counted, indexed and
 * enumerated, and that maps states to and from names.
 */
namespace xTInstrument
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 4160), Guid("1B759173-8E4E-46F2-A9DD-C32DF5A3379D")]
    public interface IVacuumBakeOutModes : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum slot; the custom marshaler wraps the returned COM
        /// enumerator as a .NET IEnumerator so foreach works on the collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes the indexer the default member; Index is passed unchanged to the COM
        /// server, which decides the valid range.
        /// </summary>
        [DispId(0)]
        enVacuumBakeOutMode this[[In] int Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(2)]
        int Count
        {
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// SpecialName marks these three as parameterized property getters surfaced as methods;
        /// names cross the boundary as BSTRs in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(3)]
        enVacuumBakeOutMode get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_IsStateMember([In] enVacuumBakeOutMode State);
        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enVacuumBakeOutMode State);
    }
}
