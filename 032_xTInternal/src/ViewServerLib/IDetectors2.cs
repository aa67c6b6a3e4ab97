/*
 * Dual COM interface over detectors indexed by integer. Each detector is returned as an
 * xTInstrument.IDetector interface, and the collection offers Count and enumeration.
 */
namespace ViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("625A87FE-17FA-4BB2-90BF-1333B6378A2A")]
    public interface IDetectors2 : IEnumerable
    {
        /// <summary>
        /// Default member (DISPID_VALUE). The type is qualified with xTInstrument, so the indexer
        /// returns that namespace's IDetector even if another IDetector is in scope.
        /// </summary>
        [DispId(0)]
        xTInstrument.IDetector this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int Count();
        /// <summary>
        /// Hiding IEnumerable.GetEnumerator makes foreach on this interface go through
        /// DISPID_NEWENUM, and the marshaler wraps the IEnumVARIANT the server returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        new IEnumerator GetEnumerator();
    }
}
