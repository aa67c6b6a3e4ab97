/*
 * Vtable-only COM interface with a single reset call that takes no arguments. A failing HRESULT
 * raises a COMException on the managed side.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("0F88BBEE-5BCD-4BD8-88A7-E5C85DE55BB1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBhvLUT
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
