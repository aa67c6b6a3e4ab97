/*
 * Declares a vtable-based COM interface in which every returned value comes back through an out
 * parameter rather than a return value. Enum values read from GetID or GetState, or order values
 * chosen by the caller, can be passed to the description and range-check methods, and RunOrder
 * acts on an order value. A failing HRESULT from any method surfaces as an exception, so the out
 * values mean something only after a normal return.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0C576383-9C4B-4519-B99D-BC03B853BC5A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBhvTransferObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetID(out enTransferObjectId pType);
        /// <summary>
        /// The marshaler copies LPWStr out strings into managed strings and frees the native buffer
        /// with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.LPWStr)] out string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out enTransferObjectState pState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStateDescription([In] enTransferObjectState State, [MarshalAs(UnmanagedType.LPWStr)] out string StateName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RunOrder([In] enTransferObjectOrder Order);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOrderDescription([In] enTransferObjectOrder Order, [MarshalAs(UnmanagedType.LPWStr)] out string StateName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsSimulationMode(out bool bIsSimulationMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckStateRange([In] enTransferObjectState State, out bool bStateIsInRange);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckOrderRange([In] enTransferObjectOrder Order, out bool bOrderIsInRange);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransitionProgress(out int nProgress);
    }
}
