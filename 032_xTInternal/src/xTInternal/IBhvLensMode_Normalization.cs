/*
 * Vtable-only COM interface with a single normalize call that takes no arguments, bound by its
 * slot right after the IUnknown methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("BB7A555A-0648-4761-BE6B-DD187BE0F6EF")]
    public interface IBhvLensMode_Normalization
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Normalize();
    }
}
