/*
 * Wraps the group of MultiGis gases as a COM-imported class. It hands out single MultiGisGas
 * objects by index, drives Inject, Stop and Purge for the group, lists the gases for a named
 * application, and reads or sets the temperatures of the injector heaters. Its state and heater
 * enums are separate from the single-gas ones and use different bit values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [Guid("9FFE5A6B-6A5A-4DA6-9614-3179C9DE5AE4")]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IMultiGisGasesEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class MultiGisGasesClass : IMultiGisGases, MultiGisGases, IMultiGisGasesEvents_Event
    {
        /// <summary>
        /// Follows the single-gas wait but on MultiGisGasesState. Values of the two state enums are
        /// not interchangeable: Inject is 16 here and 64 in MultiGisGasState.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual MultiGisGasesState WaitForState([In] MultiGisGasesState State, [In] int TimeOut);

        /// <summary>
        /// Returns a MultiGisGas, the interface that MultiGisGasClass implements, marshalled as a
        /// COM interface pointer.
        /// </summary>
        [SpecialName, DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MultiGisGas get_ItemByIndex([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public extern virtual void Inject();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public extern virtual void Stop();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public extern virtual void Purge();

        /// <summary>
        /// GasApplication is sent as a BSTR, and an array of strings comes back.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual string[] GetGasesInApplication([In][MarshalAs(UnmanagedType.BStr)] string GasApplication);

        /// <summary>
        /// Actual temperature has only a getter, while target temperature at DispId 14 has both
        /// accessors. All of them are keyed by MultiGisInjectorHeaters, not MultiGisGasHeaters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13), SpecialName]
        public extern virtual double get_ActualTemperature([In] MultiGisInjectorHeaters HeaterSelect);

        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public extern virtual double get_TargetTemperature([In] MultiGisInjectorHeaters HeaterSelect);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14), SpecialName]
        public extern virtual void set_TargetTemperature([In] MultiGisInjectorHeaters HeaterSelect, [In] double TargetTemperature);

        /// <summary>
        /// DispIds 15 and 0x10 (16) pair the limit getter and setter, which share the same four
        /// values in the same order.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetTemperatureLimits([In] MultiGisInjectorHeaters HeaterSelect, out double LowerMin, out double LowerMax, out double UpperMin, out double UpperMax);

        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetTemperatureLimits([In] MultiGisInjectorHeaters HeaterSelect, [In] double LowerMin, [In] double LowerMax, [In] double UpperMin, [In] double UpperMax);
    }

    /// <summary>
    /// Only the first member is numbered; the rest follow as 2, 3 and 4.
    /// </summary>
    public enum MultiGisGasesEvent
    {
        MultiGisGasesEventStateChanged = 1,
        MultiGisGasesEventGasApplicationChanged,
        MultiGisGasesEventInjectAllowedChanged,
        MultiGisGasesEventPurgeAllowedChanged
    }

    /// <summary>
    /// One bit per state, from Offline (1) to Closing (64); Unknown (0) holds none.
    /// </summary>
    public enum MultiGisGasesState
    {
        MultiGisGasesStateUnknown = 0,
        MultiGisGasesStateOffline = 1,
        MultiGisGasesStateHeating = 2,
        MultiGisGasesStateClosed = 4,
        MultiGisGasesStatePreparing = 8,
        MultiGisGasesStateInject = 16,
        MultiGisGasesStatePurging = 32,
        MultiGisGasesStateClosing = 64,
        /// <summary>
        /// -2 is every bit except 1, so it covers all states but Offline.
        /// </summary>
        MultiGisGasesStateMaskOnline = -2,
        /// <summary>
        /// -8 is ...11111000, which keeps Preparing, Inject, Purging and Closing and drops Offline,
        /// Heating and Closed; for example Closed (4) &amp; -8 is 0.
        /// </summary>
        MultiGisGasesStateMaskFlowing = -8
    }

    /// <summary>
    /// MixingChamber is 0 and Nozzle is 1.
    /// </summary>
    public enum MultiGisInjectorHeaters
    {
        MultiGisInjectorHeaterMixingChamber,
        MultiGisInjectorHeaterNozzle
    }
}
