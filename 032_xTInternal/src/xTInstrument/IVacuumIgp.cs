/*
 * IUnknown-based interface for reading an Igp's state, pressure band and pressure through out
 * parameters. It shares VacuumPressureBand and the double pressure with IVacuumGauge but reports a
 * VacuumIgpState. The declaration order fixes the vtable slots.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("74C919F8-329E-45DB-8960-FCA67BCB5E39")]
    public interface IVacuumIgp
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState(out VacuumIgpState pState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressureBand(out VacuumPressureBand pPressureBand);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPressure(out double pdPressurePa);
    }
}
