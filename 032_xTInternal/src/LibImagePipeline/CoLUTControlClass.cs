/*
 * Binds the native COM class for lookup-table control. The mode is an LUTControl_Mode. The slope,
 * shift and gamma can be set together with SetValues or one at a time with their own setters and
 * getters. GetTableLength reports the table size, and SetTableData and GetTableData move the table
 * as raw bytes with an explicit length. Each call is extern and runs in the native object.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("2E42C501-F3B6-4221-8FDB-265CE2F206A9")]
    public class CoLUTControlClass : ILUTControl, CoLUTControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMode([In] LUTControl_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LUTControl_Mode GetMode();
        /// <summary>
        /// Sets all three values in one call. The single setters below change one value at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetValues([In] double dSlope, [In] double dShift, [In] double dGamma);
        /// <summary>
        /// Slope and shift come back through out, and a further double is the return value, so the
        /// getter's shape differs from SetValues.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetValues(out double dSlope, out double dShift);
        /// <summary>
        /// Reports the table length as an int. A caller can size the byte array for SetTableData
        /// with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTableLength();
        /// <summary>
        /// Passing ref table[0] pins the byte array and hands over its first address. The array
        /// must hold at least nLength bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTableData([In] int nLength, [In] ref byte pbData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTableData([In] int nLength, out byte pbData);
        /// <summary>
        /// Each single setter has a getter of the same name that returns the value as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSlopeValue([In] double dSlope);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetSlopeValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetShiftValue([In] double dShift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetShiftValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGammaValue([In] double dGamma);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetGammaValue();
    }
}
