/*
 * Declares the dispatch-only event interface that ViewServer3Class names as its event source. It
 * reports changes to the active view name, new views and removed views.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// This is a dispinterface, so the server fires these events through IDispatch::Invoke. The
    /// DispIds must match the server's, not the declaration order.
    /// </summary>
    [ComImport, Guid("68427360-3F75-4250-B750-A4E1713655E2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface IViewServer3Events
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveViewNameChanged([In, MarshalAs(UnmanagedType.BStr)] string ActiveViewName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewViewCreated([In, MarshalAs(UnmanagedType.BStr)] string newViewName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnViewRemoved([In, MarshalAs(UnmanagedType.BStr)] string newViewName);
    }
}
