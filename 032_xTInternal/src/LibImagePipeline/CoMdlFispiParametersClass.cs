/*
 * Binds the native COM class for a set of pulse and decay parameters. Global switches go through
 * SetDownOverdriveDifferently and SetEnableDecay. Per-cycle values are selected by CycleIndex: the
 * pulse time with acquisition start and delay, an overdrive pulse time, and decay settings. Each
 * setter has a getter that returns the same values through out parameters in the same order.
 * Yes/no values such as Enable, AcqStartsWithPulse and FinishWithZero are passed as ints.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), Guid("E3FC52BE-06FB-4C22-B072-4702A56450BE")]
    public class CoMdlFispiParametersClass : IMdlFispiParameters, CoMdlFispiParameters
    {
        /// <summary>
        /// This switch is global, with no CycleIndex. Its getter reports it through out rather than
        /// as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDownOverdriveDifferently([In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDownOverdriveDifferently(out int Enable);
        /// <summary>
        /// Values are stored per CycleIndex. Reading them back with GetUhrPulseTime needs the same
        /// index, and the three values come back through out in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUhrPulseTime([In] int CycleIndex, [In] double PulseTime, [In] int AcqStartsWithPulse, [In] double AcquisitionDelay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetUhrPulseTime([In] int CycleIndex, out double PulseTime, out int AcqStartsWithPulse, out double AcquisitionDelay);
        /// <summary>
        /// SetOverdrive also takes a PulseTime per CycleIndex, separately from SetUhrPulseTime. The
        /// two are read back through different getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOverdrive([In] int CycleIndex, [In] double PulseTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetOverdrive([In] int CycleIndex, out double PulseTime);
        /// <summary>
        /// This global switch is separate from the per-cycle decay settings that SetDecay stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetEnableDecay([In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetEnableDecay(out int Enable);
        /// <summary>
        /// Takes six per-cycle values after CycleIndex: PulseDelay, Amplitude, Decay, TimeStep,
        /// StopEpsilon and the FinishWithZero int. GetDecay returns them through out in the same
        /// order for the same index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDecay([In] int CycleIndex, [In] double PulseDelay, [In] double Amplitude, [In] double Decay, [In] double TimeStep, [In] double StopEpsilon, [In] int FinishWithZero);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDecay([In] int CycleIndex, out double PulseDelay, out double Amplitude, out double Decay, out double TimeStep, out double StopEpsilon, out int FinishWithZero);
    }
}
