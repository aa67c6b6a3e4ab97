/*
 * Declares a native COM interface, bound by its Guid, for reading and setting a TAD_Scan_Mode, a
 * simulation status-and-mode pair, and an int quiet flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    [ComImport()]
    [Guid("AA332B14-13C3-46D2-ADCB-2D6AB5711651")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IMdlTADControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMode([In] TAD_Scan_Mode enScanTADmode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        TAD_Scan_Mode GetMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSimulation([In] Source_Simulation_Status enStatus, [In] Source_Simulation_Mode enMode);

        /// <summary>
        /// Mirrors SetSimulation: the mode comes back as the return value and the status comes back
        /// through the out parameter, so both are read in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        Source_Simulation_Mode GetSimulation(out Source_Simulation_Status enStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSilentMode([In] int bQuietMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSilentMode();
    }
}
