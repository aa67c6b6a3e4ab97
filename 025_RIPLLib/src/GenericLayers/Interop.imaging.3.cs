/*
 * Declares managed views of native COM image-display layers (measure, plot, selection, simple
 * graphics, zoom), along with their dispatch event interfaces and handler delegates. None of the
 * extern methods has a managed body: the runtime supplies each one and forwards the call to the
 * native object created from the class GUID. All five layer classes expose the same Bind/Unbind
 * pair at DispIds 20001 and 20002, and each has its own enum of mouse-binding codes. Classes that
 * raise events name a dispatch source interface. The matching *EventIds enums repeat that
 * interface's DispIds, and the ComVisible(false) delegates copy each event method's signature so
 * managed handlers can be attached.
 */
namespace GenericLayers
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4ECF8831-5F67-4CB0-9BFE-3B8A3109A748"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("GenericLayers._IMeasureLayerEvents\0"), ClassInterface(ClassInterfaceType.None)]
    public partial class MeasureLayerClass : IMeasureLayer, MeasureLayer, _IMeasureLayerEvents_Event
    {
        /// <summary>
        /// Because TypeLibType marks the class creatable, `new MeasureLayerClass()` creates the
        /// native object from the class GUID. ClassInterface(None) means no class interface is
        /// generated, so callers reach members through the listed interfaces. Bind sits at DispId
        /// 0x4e21, which is 20001, the same slot ZoomLayerClass writes in decimal. All three
        /// arguments cross as unsigned 32-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e21)]
        public virtual extern void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);
        /// <summary>
        /// Clear takes no arguments, unlike Remove, which targets one Measurement.
        /// </summary>
        [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// The Measurement goes in and comes back as a COM interface pointer. The caller receives a
        /// runtime wrapper around whatever object the native layer returns.
        /// </summary>
        [DispId(0x60040007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Measurement Add([In, MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);
        /// <summary>
        /// Unbind needs only the index given to Bind. Its DispId 0x4e22 is 20002, the slot every
        /// layer here uses for Unbind.
        /// </summary>
        [DispId(0x4e22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unbind([In] uint index);
        /// <summary>
        /// The argument crosses as an interface pointer, the same kind Add accepts and returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040008)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);
    }

    /// <summary>
    /// These values must equal the DispIds in _IMeasureLayerEvents: 1 for OnMeasurementStarted and
    /// 2 for OnMeasurementFinished. Only the explicit values matter; declaration order has no
    /// effect.
    /// </summary>
    public enum MeasureLayerEventIds
    {
        dispid_IMeasureLayerEvents_OnMeasurementFinished = 2,
        dispid_IMeasureLayerEvents_OnMeasurementStarted = 1
    }

    /// <summary>
    /// The codes start at 1, so no member has the value 0, and default(MeasureLayer_MouseBinding)
    /// names no member. Length uses 1 and 2 and angle uses 3 and 4, with each NoSnap variant one
    /// above its plain form.
    /// </summary>
    public enum MeasureLayer_MouseBinding
    {
        MeasureLayer_MeasureAngle = 3,
        MeasureLayer_MeasureAngleNoSnap = 4,
        MeasureLayer_MeasureLength = 1,
        MeasureLayer_MeasureLengthNoSnap = 2
    }

    /// <summary>
    /// Mirrors DispId 1 of OnResized in _IMeasurementEvents.
    /// </summary>
    public enum MeasurementEventIds
    {
        dispid_IMeasurementEvents_OnResized = 1
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("GenericLayers._IPlotLayerEvents\0"), ClassInterface(ClassInterfaceType.None), Guid("F8B1E804-C071-4FE6-8487-EB902FD2A5F7")]
    public partial class PlotLayerClass : IPlotLayer, PlotLayer, _IPlotLayerEvents_Event
    {
        /// <summary>
        /// PlotLayerClass is declared the same way as MeasureLayerClass and also places Bind at
        /// 20001.
        /// </summary>
        [DispId(0x4e21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);
        /// <summary>
        /// Connect takes a DisplayClient.ILUTable interface pointer. Disconnect takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.Interface)] DisplayClient.ILUTable pLayer);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disconnect();
        /// <summary>
        /// SetXRange takes int bounds, while SetYRange takes doubles. A fractional X limit must be
        /// converted before the call; for example, casting 10.7 to int gives 10, because C# casts
        /// truncate.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXRange(int minX, int maxX);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetYRange(double minY, double maxY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void Reset();
        /// <summary>
        /// The profile crosses as a CommonImaging.Profile interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void PlotProfile([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.Profile pIProfile);
        /// <summary>
        /// height is a C# optional parameter. Callers that omit it compile the constant 8 into
        /// their own call site, so changing the default here does not reach callers that are
        /// already compiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void ShowLUT([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.LUT pILut, [In] int height = 8);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e22)]
        public virtual extern void Unbind([In] uint index);
    }

    /// <summary>
    /// These values must equal the DispIds in _IPlotLayerEvents: 1 for started and 2 for ended.
    /// </summary>
    public enum PlotLayerEventIds
    {
        dispid_IPlotLayerEvents_OnUserInteractionEnded = 2,
        dispid_IPlotLayerEvents_OnUserInteractionStarted = 1
    }

    /// <summary>
    /// PlotLayer_Translate is 0, so default(PlotLayer_MouseBinding) is Translate. The codes run 0
    /// through 3 with no gaps.
    /// </summary>
    public enum PlotLayer_MouseBinding
    {
        PlotLayer_Scale = 1,
        PlotLayer_ScaleCentered = 2,
        PlotLayer_SetLUT = 3,
        PlotLayer_Translate = 0
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("GenericLayers._ISelectionLayerEvents\0"), ClassInterface(ClassInterfaceType.None), Guid("3D80F9F6-7834-459E-9685-204FDF41FF32")]
    public partial class SelectionLayerClass : ISelectionLayer, SelectionLayer, _ISelectionLayerEvents_Event
    {
        /// <summary>
        /// SelectionLayerClass uses the same Bind slot, 20001, as the other layers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e21)]
        public virtual extern void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);
        /// <summary>
        /// Both points come back through out parameters as interface pointers supplied by the
        /// native side. Neither needs to be initialized before the call.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLine([Out, MarshalAs(UnmanagedType.Interface)] out CommonImaging.ICoordinate ppIPt0, [Out, MarshalAs(UnmanagedType.Interface)] out CommonImaging.ICoordinate ppIPt1);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLine([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pIPt0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pIPt1);
        /// <summary>
        /// GetStrip returns the same point pair as GetLine plus a Width as an out double. SetStrip
        /// takes the same three values as inputs. Their DispIds are 0x12 and 0x13, which are 18 and
        /// 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void GetStrip([Out, MarshalAs(UnmanagedType.Interface)] out CommonImaging.ICoordinate ppIPt0, [Out, MarshalAs(UnmanagedType.Interface)] out CommonImaging.ICoordinate ppIPt1, out double Width);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void SetStrip([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pIPt0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pIPt1, double Width);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e22)]
        public virtual extern void Unbind([In] uint index);
        /// <summary>
        /// The rectangle comes back as the return value rather than through an out parameter,
        /// unlike the line and strip getters. SetRectangle at DispId 13 is its setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommonImaging.IRectangle GetRectangle();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRectangle([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIRect);
    }

    /// <summary>
    /// Holds DispIds for _ISelectionLayerEvents, the source interface named on SelectionLayerClass.
    /// The values 1 through 5 must match that interface's declarations.
    /// </summary>
    public enum SelectionLayerEventIds
    {
        dispid_ISelectionLayerEvents_OnCoordinateSelected = 2,
        dispid_ISelectionLayerEvents_OnLineSelected = 3,
        dispid_ISelectionLayerEvents_OnRectangleSelected = 1,
        dispid_ISelectionLayerEvents_OnSelectionStarted = 4,
        dispid_ISelectionLayerEvents_OnStripSelected = 5
    }

    /// <summary>
    /// SelectionLayer_SelectRectangle is 0, so it is the enum's default value. The codes run 0
    /// through 6 with no gaps.
    /// </summary>
    public enum SelectionLayer_MouseBinding
    {
        SelectionLayer_EditLine = 5,
        SelectionLayer_EditRectangle = 4,
        SelectionLayer_EditStrip = 6,
        SelectionLayer_SelectBoth = 2,
        SelectionLayer_SelectCoordinate = 1,
        SelectionLayer_SelectLine = 3,
        SelectionLayer_SelectRectangle = 0
    }

    /// <summary>
    /// Unlike the other layer classes, this one names no ComSourceInterfaces and is not partial, so
    /// it exposes no events. All drawing calls take double coordinates.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C3BF7893-0ADE-4EE0-BBEE-B0DEB1BB7DDE"), ClassInterface(ClassInterfaceType.None)]
    public class SimpleGraphicsLayerClass : ISimpleGraphics, SimpleGraphicsLayer
    {
        /// <summary>
        /// Clear and Reset both take no arguments and sit at DispIds 8 and 9.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        /// <summary>
        /// A line is passed as two endpoints, (x0, y0) and (x1, y1).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void Line([In] double x0, [In] double y0, [In] double x1, [In] double y1);
        [DispId(0x4e21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);
        /// <summary>
        /// Both Rectangle and FillRectangle take left, top, right and bottom in that order.
        /// Swapping the order passes a different box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void Rectangle([In] double left, [In] double top, [In] double right, [In] double bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e22)]
        public virtual extern void Unbind([In] uint index);
        /// <summary>
        /// Arc and Pie share one parameter list: a centre, two radii, and a start and end angle.
        /// They sit at DispIds 0x11 and 0x12, which are 17 and 18.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Arc([In] double cx, [In] double cy, [In] double rx, [In] double ry, [In] double startAngle, [In] double endAngle);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillRectangle([In] double left, [In] double top, [In] double right, [In] double bottom);
        /// <summary>
        /// Circle and FillCircle take a centre point and one radius, so they draw only round
        /// shapes; for separate x and y radii, use Arc or Pie.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Circle([In] double x, [In] double y, [In] double radius);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillCircle([In] double x, [In] double y, [In] double radius);
        /// <summary>
        /// The string is marshaled as a BSTR.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Text([In] double x, [In] double y, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void Pie([In] double cx, [In] double cy, [In] double rx, [In] double ry, [In] double startAngle, [In] double endAngle);
    }

    [ComImport, ComSourceInterfaces("GenericLayers._IZoomLayerEvents\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7DB86F18-FC90-4C10-9CC0-A76A0F04D81E")]
    public partial class ZoomLayerClass : IZoomLayer, ZoomLayer, _IZoomLayerEvents_Event
    {
        /// <summary>
        /// The decimal DispIds 20001 and 20002 equal the 0x4e21 and 0x4e22 used by the other layer
        /// classes.
        /// </summary>
        [DispId(20001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);
        [DispId(20002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unbind([In] uint index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void Reset();
        /// <summary>
        /// ZoomBy, ZoomToScreen and ZoomToImage each take one double Scale and sit at DispIds 10,
        /// 16 and 17.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomBy([In] double Scale);
        /// <summary>
        /// MoveBy and MoveByScreen take int deltas, while MoveByPhysical takes doubles. A
        /// fractional offset can be passed only through MoveByPhysical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void MoveBy([In] int dx, [In] int dy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void MoveByScreen([In] int dx, [In] int dy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void MoveByPhysical([In] double dx, [In] double dy);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomToScreen([In] double Scale);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomToImage([In] double Scale);
        /// <summary>
        /// MoveToScreen takes an absolute int position, whereas the MoveBy methods take deltas.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveToScreen([In] int x, [In] int y);
    }

    /// <summary>
    /// Holds DispId 1 for the one event on _IZoomLayerEvents, the source interface named on
    /// ZoomLayerClass.
    /// </summary>
    public enum ZoomLayerEventIds
    {
        dispid_IZoomLayerEvents_OnTransformationChanged = 1
    }

    /// <summary>
    /// ZoomLayer_ZoomIn is 0, so it is the enum's default value. The codes run 0 through 2.
    /// </summary>
    public enum ZoomLayer_MouseBinding
    {
        ZoomLayer_Drag = 2,
        ZoomLayer_ZoomIn = 0,
        ZoomLayer_ZoomOut = 1
    }

    /// <summary>
    /// Declared as dispatch-only, so calls reach it by DispId. The ids 1 through 9 are what bind
    /// each call, not the declaration order. OnMouseDown, OnKey and OnDragStarted return bool,
    /// OnSetCursor returns int, and the rest return nothing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("1F4350CC-9A97-4979-B0DF-B7ED608BB462")]
    public interface _IExternalLayerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OnMouseDown(int button_mask, int modifier_mask, int x, int y);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OnKey(int keycode, int modifier_mask);
        /// <summary>
        /// Carries the buttons and modifiers along with two points, (x0, y0) and (x1, y1).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        bool OnDragStarted(int button_mask, int modifier_mask, int x0, int y0, int x1, int y1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnMouseUp(int x, int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnMouseMove(int x, int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnMouseWheel(int x, int y, int delta);
        /// <summary>
        /// The device context handle crosses as a 32-bit int, followed by the left, top, right and
        /// bottom bounds.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDraw(int hDC, int left, int top, int right, int bottom);
        /// <summary>
        /// Takes the same four arguments as OnMouseDown but returns an int instead of a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        int OnSetCursor(int button_mask, int modifier_mask, int x, int y);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDragCancelled();
    }

    /// <summary>
    /// ComVisible(false) hides these delegates from COM. Each one copies the parameter list and
    /// return type of its _IExternalLayerEvents method, so a handler's signature must match that
    /// method exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IExternalLayerEvents_OnDragCancelledEventHandler();

    /// <summary>
    /// Returns bool, matching OnDragStarted at DispId 7.
    /// </summary>
    [ComVisible(false)]
    public delegate bool _IExternalLayerEvents_OnDragStartedEventHandler(int button_mask, int modifier_mask, int x0, int y0, int x1, int y1);

    [ComVisible(false)]
    public delegate void _IExternalLayerEvents_OnDrawEventHandler(int hDC, int left, int top, int right, int bottom);

    [ComVisible(false)]
    public delegate bool _IExternalLayerEvents_OnKeyEventHandler(int keycode, int modifier_mask);

    [ComVisible(false)]
    public delegate bool _IExternalLayerEvents_OnMouseDownEventHandler(int button_mask, int modifier_mask, int x, int y);

    [ComVisible(false)]
    public delegate void _IExternalLayerEvents_OnMouseMoveEventHandler(int x, int y);

    [ComVisible(false)]
    public delegate void _IExternalLayerEvents_OnMouseUpEventHandler(int x, int y);

    [ComVisible(false)]
    public delegate void _IExternalLayerEvents_OnMouseWheelEventHandler(int x, int y, int delta);

    /// <summary>
    /// Returns int, matching OnSetCursor at DispId 8.
    /// </summary>
    [ComVisible(false)]
    public delegate int _IExternalLayerEvents_OnSetCursorEventHandler(int button_mask, int modifier_mask, int x, int y);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A43D5DBC-14AA-41BC-9710-95F2B0F256BE")]
    public interface _IImageLUTLayerEvents
    {
        /// <summary>
        /// OnLUTChanged reports four doubles in this order: WindowWidth, WindowLevel, Gamma and
        /// Sigma. A handler must keep the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnLUTChanged([In] double WindowWidth, [In] double WindowLevel, [In] double Gamma, [In] double Sigma);
    }

    /// <summary>
    /// Mirrors OnLUTChanged parameter for parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IImageLUTLayerEvents_OnLUTChangedEventHandler([In] double WindowWidth, [In] double WindowLevel, [In] double Gamma, [In] double Sigma);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("080A1406-7F97-4DC5-BB37-35C31AEB3135")]
    public interface _IMeasureLayerEvents
    {
        /// <summary>
        /// Both measure events pass the affected Measurement as an interface pointer, at DispIds 1
        /// and 2, the values held in MeasureLayerEventIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnMeasurementStarted([In, MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnMeasurementFinished([In, MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);
    }

    /// <summary>
    /// Both measure delegates keep the interface marshaling of the event methods they mirror.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMeasureLayerEvents_OnMeasurementFinishedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);

    [ComVisible(false)]
    public delegate void _IMeasureLayerEvents_OnMeasurementStartedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("07549987-6DB4-4B5A-B183-ADB35804D7BA"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IMeasurementEvents
    {
        /// <summary>
        /// OnResized passes two CoordinateFloat points, a length and an allowPointsChange flag, at
        /// the DispId held in MeasurementEventIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnResized([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIImagePt0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIImagePt1, [In] double length, [In] bool allowPointsChange);
    }

    /// <summary>
    /// Mirrors OnResized, including the interface marshaling of both points.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMeasurementEvents_OnResizedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIImagePt0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIImagePt1, [In] double length, [In] bool allowPointsChange);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("445433E8-2055-4BFD-A7D6-F9644DD770FE")]
    public interface _IPlotLayerEvents
    {
        /// <summary>
        /// Both plot events carry no arguments and sit at the DispIds held in PlotLayerEventIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnUserInteractionStarted();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnUserInteractionEnded();
    }

    /// <summary>
    /// Both plot delegates take no parameters and return nothing, matching their event methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPlotLayerEvents_OnUserInteractionEndedEventHandler();

    [ComVisible(false)]
    public delegate void _IPlotLayerEvents_OnUserInteractionStartedEventHandler();
}
