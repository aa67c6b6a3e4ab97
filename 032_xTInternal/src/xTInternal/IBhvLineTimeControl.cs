/*
 * Vtable-only COM interface with one call that passes no value and returns none, sitting in the
 * first slot after IUnknown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("44A5BC25-5BEE-40D6-9589-ACB401FFB208")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBhvLineTimeControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateValue();
    }
}
