/*
 * Dual COM interface over detector types, keyed by the enDetectorType enum rather than by
 * position, with Count and enumeration.
 */
namespace ViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [Guid("34E0FC5A-2EB4-47E0-B1D9-C644E257F0BB"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IDetectorTypes : IEnumerable
    {
        /// <summary>
        /// Default member (DISPID_VALUE). The enum crosses as its integer value and selects the
        /// DetectorType object, which is returned as an interface pointer.
        /// </summary>
        [DispId(0)]
        DetectorType this[[In] enDetectorType DetectorType] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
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
