/*
 * Dual COM interface for entering and leaving legacy mode on behalf of a process ID, and for
 * getting the virtual image data source as an interface.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("3A261001-7D59-495D-AFC4-A8C26AED7FD3"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IBeam3
    {
        /// <summary>
        /// In a ComImport interface the declaration order sets the vtable slots, so these members
        /// must stay in this order to match the server.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnterLegacyMode(int ProcessId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void ExitLegacyMode(int ProcessId);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VirtualImageDataSource GetVirtualImageDataSource();
    }
}
