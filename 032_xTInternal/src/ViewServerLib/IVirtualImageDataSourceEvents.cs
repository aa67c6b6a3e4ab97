/*
 * Declares a dispatch-only event interface with three notifications: a change of a connected flag,
 * and two argument-less changes for the paused image and the paused memento.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("AAA5F990-5D11-49BF-8933-FC29B5A73916"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVirtualImageDataSourceEvents
    {
        /// <summary>
        /// The flag arrives as a VT_BOOL inside the dispatch arguments.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnConnectedChanged([In] bool connected);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPausedImageChanged();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPausedMementoChanged();
    }
}
