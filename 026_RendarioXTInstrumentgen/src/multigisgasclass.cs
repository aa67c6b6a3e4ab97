/*
 * Wraps a single MultiGis gas as a COM-imported class and defines the enums its calls and events
 * use. Callers switch the gas On or Off, wait for a state through WaitForState, and read or write
 * the target temperature and limits of a heater chosen by MultiGisGasHeaters. The runtime supplies
 * every method body and forwards each call to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [Guid("4DD4363E-12CD-4116-974C-76DF2FAB7DFE")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IMultiGisGasEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class MultiGisGasClass : IMultiGisGas, MultiGisGas, IMultiGisGasEvents_Event
    {
        /// <summary>
        /// The returned value is a MultiGisGasState, which can be tested against the mask members
        /// of that enum with bitwise AND.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual MultiGisGasState WaitForState([In] MultiGisGasState State, [In] int TimeOut);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void On();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public extern virtual void Off();

        /// <summary>
        /// Marked SpecialName and sharing DispId 9, get_ and set_ form the accessor pair of a
        /// TargetTemperature property keyed by heater. Reading and writing the crucible value both
        /// pass MultiGisGasHeaterCrucible (0).
        /// </summary>
        [DispId(9), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double get_TargetTemperature([In] MultiGisGasHeaters HeaterSelect);

        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public extern virtual void set_TargetTemperature([In] MultiGisGasHeaters HeaterSelect, [In] double TargetTemperature);

        /// <summary>
        /// Limits come back as four out doubles rather than a struct. SetTemperatureLimits (DispId
        /// 0x11, that is 17) takes the same four in the same order, so a read-modify-write must
        /// keep LowerMin, LowerMax, UpperMin and UpperMax aligned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public extern virtual void GetTemperatureLimits([In] MultiGisGasHeaters HeaterSelect, out double LowerMin, out double LowerMax, out double UpperMin, out double UpperMax);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public extern virtual void SetTemperatureLimits([In] MultiGisGasHeaters HeaterSelect, [In] double LowerMin, [In] double LowerMax, [In] double UpperMin, [In] double UpperMax);
    }

    /// <summary>
    /// Event codes start at 1, so a zero value matches no member.
    /// </summary>
    public enum MultiGisGasEvent
    {
        MultiGisGasEventStateChanged = 1,
        MultiGisGasEventActualTemperatureChanged = 2,
        MultiGisGasEventTargetTemperatureChanged = 3,
        MultiGisGasEventControllableChanged = 4,
        MultiGisGasEventDutyCycleChanged = 5,
        MultiGisGasEventMaxTemperatureFromLimitChanged = 6,
        MultiGisGasEventPurgeAllowedChanged = 7,
        MultiGisGasEventDutyCycleLimitChanged = 8
    }

    /// <summary>
    /// No explicit values are given, so None, One and Two are 0, 1 and 2.
    /// </summary>
    public enum MultiGisGasExternalPort
    {
        MultiGisGasExternalPortNone,
        MultiGisGasExternalPortOne,
        MultiGisGasExternalPortTwo
    }

    /// <summary>
    /// Heater selector for TargetTemperature and the limit calls: Crucible is 0, Line is 1 and
    /// UpperLine is 2.
    /// </summary>
    public enum MultiGisGasHeaters
    {
        MultiGisGasHeaterCrucible,
        MultiGisGasHeaterLine,
        MultiGisGasHeaterUpperLine
    }

    /// <summary>
    /// Each concrete state is a single bit, so states can be OR-ed together; Unknown is 0 and holds
    /// no bit.
    /// </summary>
    public enum MultiGisGasState
    {
        MultiGisGasStateUnknown = 0,
        MultiGisGasStateOffline = 1,
        MultiGisGasStateOff = 2,
        MultiGisGasStateHeating = 4,
        MultiGisGasStateCooling = 8,
        MultiGisGasStateReady = 16,
        MultiGisGasStatePreparing = 32,
        MultiGisGasStateInject = 64,
        MultiGisGasStatePurging = 128,
        MultiGisGasStateClosing = 256,
        /// <summary>
        /// In two's complement, -2 is every bit except 1, so it covers every state but Offline, and
        /// Unknown, which has no bit.
        /// </summary>
        MultiGisGasStateMaskOnline = -2,
        /// <summary>
        /// -16 clears bits 1 to 8 and leaves Ready, Preparing, Inject, Purging and Closing; for
        /// example Heating (4) &amp; -16 is 0.
        /// </summary>
        MultiGisGasStateMaskOn = -16,
        /// <summary>
        /// -32 also drops Ready (16): Inject (64) &amp; -32 is 64, while Ready &amp; -32 is 0.
        /// </summary>
        MultiGisGasStateMaskFlowing = -32
    }

    public enum MultiGisGasTemperatureMode
    {
        MultiGisGasTemperatureModeHeated,
        MultiGisGasTemperatureModeCooled
    }
}
