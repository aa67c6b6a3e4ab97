using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    /// <summary>
    /// Declares a native COM interface, bound by its Guid, that starts a LUT optimisation and
    /// configures it. The settings are a decay mode, a decay delay counted in updates, an
    /// end-of-frame flag, and slope, shift and gamma values. The three values can be set together
    /// or one at a time.
    /// </summary>
    [ComImport()]
    [Guid("D018704A-ECC5-44A9-9988-8C51F80C5EF5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOptimizeLUTControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OptimizeLut();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDecayMode([In] OptimizeLutDecay_Mode enMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        OptimizeLutDecay_Mode GetDecayMode();

        /// <summary>
        /// The declaration puts no range on nNumberOfUpdates, so zero or negative values reach the
        /// native side as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDecayDelay([In] int nNumberOfUpdates);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDecayDelay();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEndOfFrameMode([In] int bEnable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEndOfFrameMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValues([In] double dSlope, [In] double dShift, [In] double dGamma);

        /// <summary>
        /// Counterpart of SetValues: slope and shift come back through out parameters, and the
        /// double return value is the only slot left for the third value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetValues(out double dSlope, out double dShift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSlopeValue([In] double dSlope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetSlopeValue();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetShiftValue([In] double dShift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetShiftValue();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGammaValue([In] double dGamma);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetGammaValue();
    }
}
