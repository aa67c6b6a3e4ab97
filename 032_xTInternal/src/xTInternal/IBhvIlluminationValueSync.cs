/*
 * Vtable-only COM interface through which two illumination switch states are pushed in. Both flags
 * are plain ints passed unchanged, and the declared order of the two methods fixes their slots.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("654ED81B-F57C-4A40-895C-9EBACE6AD70B")]
    public interface IBhvIlluminationValueSync
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncIlluminationSwitchControllable([In] int IsControllable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncIlluminationSwitchIsOn([In] int IsOn);
    }
}
