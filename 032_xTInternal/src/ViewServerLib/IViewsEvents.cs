/*
 * Declares the dispatch-only event interface that ViewsClass names as its event source; it passes
 * a removed view's name.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C93130F0-9C06-4906-A592-146F89F3BBCD"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IViewsEvents
    {
        /// <summary>
        /// The server invokes this through IDispatch::Invoke with DispId 1.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnViewRemoved([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
