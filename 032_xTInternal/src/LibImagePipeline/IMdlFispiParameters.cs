/*
 * Declares a dual COM interface of paired setters and getters: two int flags, plus pulse time,
 * overdrive and decay parameters for each cycle, keyed by CycleIndex. Getters hand values back
 * through out parameters instead of return values. The runtime forwards each call to the COM
 * object by vtable slot.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("0E0A8129-1A5D-4D65-9683-461D8E7489CF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMdlFispiParameters
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDownOverdriveDifferently([In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDownOverdriveDifferently(out int Enable);
        /// <summary>
        /// GetUhrPulseTime takes the same CycleIndex and hands these three values back through out
        /// parameters in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUhrPulseTime([In] int CycleIndex, [In] double PulseTime, [In] int AcqStartsWithPulse, [In] double AcquisitionDelay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetUhrPulseTime([In] int CycleIndex, out double PulseTime, out int AcqStartsWithPulse, out double AcquisitionDelay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOverdrive([In] int CycleIndex, [In] double PulseTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetOverdrive([In] int CycleIndex, out double PulseTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetEnableDecay([In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetEnableDecay(out int Enable);
        /// <summary>
        /// Takes seven values per cycle, and GetDecay lists its out parameters in this same order.
        /// The COM object fixes that layout, so both signatures must stay aligned with it when
        /// edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDecay([In] int CycleIndex, [In] double PulseDelay, [In] double Amplitude, [In] double Decay, [In] double TimeStep, [In] double StopEpsilon, [In] int FinishWithZero);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDecay([In] int CycleIndex, out double PulseDelay, out double Amplitude, out double Decay, out double TimeStep, out double StopEpsilon, out int FinishWithZero);
    }
}
