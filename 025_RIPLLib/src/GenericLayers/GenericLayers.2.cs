using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GenericLayers {
    /// <summary>
    /// Values are distinct bits from 4 upward, so CM_NEG_EDGES, CM_REL_TOPLEFT and CM_CARTESIAN
    /// look combinable with one of the three base modes; 1, 2 and 3 overlap in bits and read as
    /// exclusive choices.
    /// </summary>
    public enum CoordinateMode {
        CM_DEVICE = 1,
        CM_IMAGE = 2,
        CM_PHYSICAL = 3,
        CM_NEG_EDGES = 4,
        CM_REL_TOPLEFT = 8,
        CM_CARTESIAN = 0x10
    }

    /// <summary>
    /// InterfaceType(2) makes this a dispatch-only event interface, so calls are matched by DispId,
    /// not by slot order; keep DispId(1) as the native source raises it.
    /// </summary>
    [TypeLibType(4096), Guid("C0465760-925D-4B0F-B3C9-B1C9B72CC453")]
    [ComImport, InterfaceType(2)]
    public interface _IZoomLayerEvents {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnTransformationChanged([In, MarshalAs(UnmanagedType.Interface)] DisplayClient.Transformation pITransform);
    }

    /// <summary>
    /// Delegate signature must match OnTransformationChanged exactly so an event sink can forward
    /// the call with the same marshalled argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IZoomLayerEvents_OnTransformationChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] DisplayClient.Transformation pITransform);

#if false // Left out: a repeat of FontStyle, built from GenericLayers.cs.
    /// <summary>
    /// Bit flags: combine with bitwise OR, for example 1 | 4 = 5 for bold underlined.
    /// </summary>
    public enum FontStyle {
        FONT_BOLD = 1,
        FONT_ITALICS = 2,
        FONT_UNDERLINED = 4
    }
#endif

    /// <summary>
    /// Dispatch event interface; each method is found by its DispId, so renumbering or reordering
    /// the DispIds breaks event delivery from the native side.
    /// </summary>
    [TypeLibType(4096), Guid("39E09168-1A7F-4646-A490-76227A741F19"), InterfaceType(2), ComImport]
    public interface _ISelectionLayerEvents {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnRectangleSelected([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIRect);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCoordinateSelected([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnLineSelected([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord1);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSelectionStarted();
        /// <summary>
        /// Width is passed by value as a double alongside the two end points of the strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnStripSelected([MarshalAs(UnmanagedType.Interface), In] CommonImaging.ICoordinate pICoord0, [MarshalAs(UnmanagedType.Interface), In] CommonImaging.ICoordinate pICoord1, double Width);
    }

    /// <summary>
    /// These delegates mirror the _ISelectionLayerEvents methods one to one and must keep the same
    /// parameter lists and marshalling.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISelectionLayerEvents_OnCoordinateSelectedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord);

    [ComVisible(false)]
    public delegate void _ISelectionLayerEvents_OnLineSelectedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord1);

    [ComVisible(false)]
    public delegate void _ISelectionLayerEvents_OnRectangleSelectedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIRect);

    [ComVisible(false)]
    public delegate void _ISelectionLayerEvents_OnSelectionStartedEventHandler();

    [ComVisible(false)]
    public delegate void _ISelectionLayerEvents_OnStripSelectedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pICoord1, double Width);
}
