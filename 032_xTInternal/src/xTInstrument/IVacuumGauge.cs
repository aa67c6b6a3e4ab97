/*
 * IUnknown-based, vtable-bound interface for polling a gauge. It returns the gauge's state,
 * pressure band and pressure, each through an out parameter. The method order must match the
 * native vtable, so reordering these declarations breaks the calls.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x100), ComImport, Guid("F646BB0C-716B-4B2E-8F5D-BE77E64BD5F3"), InterfaceType((short) 1)]
    public interface IVacuumGauge
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out VacuumGaugeState pState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressureBand(out VacuumPressureBand pPressureBand);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressure(out double pdPressurePa);
    }
}
