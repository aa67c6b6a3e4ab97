/*
 * Declares a vtable-based COM interface of int-valued flags. CLVOpening, CLVClosing,
 * LLChamberPumping and LLChamberVenting each have a getter and a setter. CLVOpened, CLVClosed,
 * LLChamberPumped and LLChamberVented can only be read here. Every value crosses as a 32-bit int
 * in both directions, not as a marshaled bool, so any int value passes through unchanged.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("4B916109-25A8-4AE1-90BF-3935859ABA0C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IBhvTransferSpecialData
    {
        /// <summary>
        /// Both the getter and the setter go through the COM object, so what a Get call returns
        /// after a Set depends on that object, not on any managed field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsCLVOpening(out int IsOpening);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIsCLVOpening([In] int IsOpening);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsCLVClosing(out int IsClosing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIsCLVClosing([In] int IsClosing);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsLLChamberPumping(out int IsPumping);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIsLLChamberPumping([In] int IsPumping);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsLLChamberVenting(out int IsVenting);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIsLLChamberVenting([In] int IsVenting);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsCLVOpened(out int bValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsCLVClosed(out int bValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsLLChamberPumped(out int bValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsLLChamberVented(out int bValue);
    }
}
