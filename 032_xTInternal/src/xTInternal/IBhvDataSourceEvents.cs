/*
 * Declares the dispatch-only event interface that a data source raises when its state, attached
 * detector, attached image, startability, controllability or drift correction changes. Every
 * handler takes an event ID and an integer data value.
 */
namespace xTInternal
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names OnStateChanged because it carries DispId 0, the default member of a
    /// dispinterface. InterfaceIsIDispatch means events are matched by DispId, not by order.
    /// </summary>
    [ComImport, DefaultMember("OnStateChanged"), Guid("2F52B58B-DB1B-4AFB-B03D-ABD52A9B6D96"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface IBhvDataSourceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        void OnStateChanged([In] int EventID, [In] int Data);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnAttachedDetectorChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnAttachedImageChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnStartableChanged([In] int EventID, [In] int Data);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnControllableChanged([In] int EventID, [In] int Data);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDriftCorrectedChanged([In] int EventID, [In] int Data);
    }
}
