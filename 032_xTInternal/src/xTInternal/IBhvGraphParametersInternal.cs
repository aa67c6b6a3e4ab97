/*
 * Vtable-only COM interface with one call returning a raw pointer, which the runtime neither wraps
 * nor releases.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("CA99273F-D209-4C48-ABB2-804C6C3AC9AB")]
    public interface IBhvGraphParametersInternal
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        IntPtr GetGraphSingletons();
    }
}
