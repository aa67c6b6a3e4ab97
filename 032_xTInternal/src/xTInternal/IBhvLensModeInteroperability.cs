/*
 * Vtable-only COM interface with one sync call that passes an on flag as a raw 32-bit int, without
 * conversion.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CEB19C3C-391D-4FBC-AC35-34492DAFAA29")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvLensModeInteroperability
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncNavCamIsActive([In] int On);
    }
}
