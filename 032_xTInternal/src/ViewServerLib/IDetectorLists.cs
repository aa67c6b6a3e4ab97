/*
 * Dual COM interface over an integer-indexed collection of DetectorList objects, with Count and
 * enumeration.
 */
namespace ViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("7B05EC7F-A312-4A15-B584-14288776EF54")]
    public interface IDetectorLists : IEnumerable
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes this indexer the default member, so late-bound
        /// callers can index the object directly. Each item is returned as an interface pointer.
        /// </summary>
        [DispId(0)]
        DetectorList this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int Count();
        /// <summary>
        /// Hides IEnumerable.GetEnumerator so that foreach binds to DISPID_NEWENUM, and the custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
    }
}
