/*
 * Vtable-only COM interface of five pause and resume calls that take no arguments. Since none of
 * them takes or returns data, the slot each occupies, set by declared order, is the only thing
 * that tells them apart. Reordering the methods would call the wrong native method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("00EFB010-787D-4261-A5E3-C040E9B64508")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvLogicalChannelAdapter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PauseScan_ReadStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PauseScan_Immediate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResumeScan_Target1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResumeScan_Immediate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResumeScan_Target2();
    }
}
