/*
 * Vtable-only COM interface for switching an interlaced mode, pausing and restarting scans per
 * beam index, reading the runtime state, and reporting parameter and scan-mode changes. Methods
 * are bound by slot in declared order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("1EE85CD5-CB0F-4631-9721-E4715433423A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBhvInterlacedSpiRuntime
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInterlacedMode([In] int On);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PauseScan([In] int BeamIndex, [In] int Pause);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestartScan([In] int BeamIndex);

        /// <summary>
        /// The state comes back through an out enum rather than a return value, while a failing
        /// HRESULT raises a COMException instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out enBhvInterlacedSpiRuntimeState State);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterlacedModeParameterChanged([In] int ParameterID, [In] int AllowAlternate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncScanMode([In] xTInstrument.enScanMode ScanMode);
    }
}
