/*
 * Dispatch event interface that pushes gauge state, pressure band and pressure changes to a sink.
 * Its parameters use the same types as the three getters on IVacuumGauge.
 */
namespace xTInstrument
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names OnStateChanged because it holds DispId 0; the other two events use
    /// DispIds 1 and 2.
    /// </summary>
    [ComImport, InterfaceType((short) 2), DefaultMember("OnStateChanged"), Guid("44BFDD28-D394-4EDC-86FB-58F87BBACF83"), TypeLibType((short) 4096)]
    public interface IVacuumGaugeEvents
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateChanged([In] VacuumGaugeState State);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPressureBandChanged([In] VacuumPressureBand pressureBand);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPressureChanged([In] double Pressure);
    }
}
