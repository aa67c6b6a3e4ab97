/*
 * Vtable-only COM interface with one call that passes a state as a bool, which COM interop
 * marshals by default as a 16-bit VARIANT_BOOL.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("DEB91CAB-D5D5-4254-93BF-907C3D411B20")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvInterlacedSPIModeControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncSelectiveMillState([In] bool State);
    }
}
