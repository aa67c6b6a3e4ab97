/*
 * Declares a dual COM collection of enVacuumEBVRequestType values that supports counting, indexing
 * and enumeration. It also translates between states and their names.
 */
namespace xTInstrument
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8AB948AE-D78F-4B72-98A0-05B7A1E01B96"), TypeLibType((short) 4160)]
    public interface IVacuumEBVRequestStates : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the new-enum slot; the custom marshaler exposes the COM enumerator as an
        /// IEnumerator, so foreach yields each state boxed as object.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this indexer the default member; the index goes to the COM server
        /// unchecked, and Count at DispId 2 gives the size.
        /// </summary>
        [DispId(0)]
        enVacuumEBVRequestType this[[In] int Index]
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
        /// SpecialName marks these as property getters with a parameter, surfaced as methods; state
        /// names travel as BSTRs both ways.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        enVacuumEBVRequestType get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        bool get_IsStateMember([In] enVacuumEBVRequestType State);
        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameByState([In] enVacuumEBVRequestType State);
    }
}
