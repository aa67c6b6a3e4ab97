/*
 * Vtable-only COM interface with two sync calls. Each passes its state as a raw 32-bit int, so no
 * bool conversion occurs and the native side reads the integer as given.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("54C42517-AC94-4309-87C4-5346AFBBB840")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvIlluminationSwitchSync
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncDataSourcePaused([In] int IsPaused);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamTravelUnderOptical([In] int IsUnderOptical);
    }
}
