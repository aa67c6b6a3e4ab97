/*
 * Declares a dual COM interface for a lookup-table stage with a LUTControl_Mode and three doubles
 * named slope, shift and gamma. The three doubles can be set together or one at a time. It also
 * moves raw table bytes whose length the object reports. All calls run in the COM object.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("03CF9E7A-2BD1-49B2-BCA2-9C2E643F4CC7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    public interface ILUTControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMode([In] LUTControl_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        LUTControl_Mode GetMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetValues([In] double dSlope, [In] double dShift, [In] double dGamma);
        /// <summary>
        /// Returns one double directly and passes slope and shift back through out parameters, so
        /// it does not mirror the three inputs of SetValues.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetValues(out double dSlope, out double dShift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetTableLength();
        /// <summary>
        /// Only a reference to a single byte crosses the boundary, so callers pass the first
        /// element of a buffer, as in ref data[0], and give the length separately in nLength.
        /// GetTableLength reports the object's table length, and GetTableData has the same shape
        /// with an out byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTableData([In] int nLength, [In] ref byte pbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTableData([In] int nLength, out byte pbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSlopeValue([In] double dSlope);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetSlopeValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetShiftValue([In] double dShift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetShiftValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGammaValue([In] double dGamma);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetGammaValue();
    }
}
