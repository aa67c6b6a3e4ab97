/*
 * Declares the dispatch-only event interface that ViewServerClass names as its event source. It
 * passes a view name when a view is created or becomes active.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F890C813-34EB-480B-AF69-7DC75B55A995"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IViewServerEvents
    {
        /// <summary>
        /// The server reaches these events by DispId through IDispatch, so the DispId values must
        /// match the server's.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnViewCreated([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveViewChanged([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
