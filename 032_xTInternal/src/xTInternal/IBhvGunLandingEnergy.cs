/*
 * Vtable-only COM interface with two notifications: one passes a mode flag as a raw int, and the
 * other carries no arguments at all.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("95B3A081-30C7-4635-9832-F1AB014B0A5D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvGunLandingEnergy
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncCathodeLensMode([In] int bCathodeLensModeOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AsyncTargetLandingEnergyChanged();
    }
}
