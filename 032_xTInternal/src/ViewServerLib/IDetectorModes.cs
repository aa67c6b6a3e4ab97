/*
 * Dual COM interface over detector modes, keyed by the enDetectorMode enum rather than by
 * position, with Count and enumeration.
 */
namespace ViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [ComImport, Guid("B7707DE6-4851-4480-BBC4-05EF160F16B6"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IDetectorModes : IEnumerable
    {
        /// <summary>
        /// Default member (DISPID_VALUE). The enum crosses as its integer value and selects the
        /// DetectorMode object, which is returned as an interface pointer.
        /// </summary>
        [DispId(0)]
        DetectorMode this[[In] enDetectorMode DetectorMode] { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// Hiding IEnumerable.GetEnumerator makes foreach on this interface go through
        /// DISPID_NEWENUM, and the marshaler wraps the IEnumVARIANT the server returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
    }
}
