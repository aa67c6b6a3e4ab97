/*
 * Vtable-only COM interface through which a high voltage and a working distance are each pushed as
 * a double. This declaration does not fix their units.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8748249C-F973-43DF-ABD7-BA3A7603B30F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvMaximumFovAdapter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHighVoltage([In] double HV);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWorkingDistance([In] double wd);
    }
}
