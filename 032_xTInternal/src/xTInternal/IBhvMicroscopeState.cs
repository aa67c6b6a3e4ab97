/*
 * Vtable-only COM interface that reads microscope state in pieces, every value through out
 * parameters. It returns two voltages in one call, a mode flag as a raw int, a stage position, and
 * an unsigned gis mask together with an int flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("3FF48124-9872-4A66-90FA-E7C77D43B565")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvMicroscopeState
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVoltage(out double dEVoltage, out double dIVoltage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUhrMode(out int bUhr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStagePosition(out xTInstrument.Position sPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOmniGis(out uint nGisMask, out int bOmni);
    }
}
