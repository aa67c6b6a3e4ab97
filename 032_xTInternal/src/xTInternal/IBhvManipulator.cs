/*
 * Vtable-only COM interface with two void calls that take no arguments, bound by slot in declared
 * order. A failing HRESULT from either raises a COMException.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("CCFE66D0-764E-40F3-B04A-DB426148E7D6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBhvManipulator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReinitializeRegistry();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalibrateEucentricPosition();
    }
}
