/*
 * Declares managed interop definitions that let .NET code create a set of COM display layers, call
 * their methods and pass their numeric constants. The three classes are creatable COM coclasses
 * whose extern methods have no managed body; the runtime forwards each call to the native object
 * through the matching interface. The interfaces are dual, so each member can be reached both by
 * its vtable slot and by the DispId attached to it. Declaration order and DispIds together form
 * the binary contract, so moving, inserting or renumbering a member sends calls to the wrong
 * native function. The enums supply the plain numbers that cross that boundary.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CommonImaging;
using DisplayClient;

namespace GenericLayers {


    [ComImport, Guid("3B98F286-DAEE-47F0-AA56-2EC02F4C4D8B"), ComSourceInterfaces(typeof(_IExternalLayerEvents)), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class ExternalLayerClass : _IExternalLayerEvents_Event, IExternalLayer, ExternalLayer

    {
        /// <summary>
        /// MethodCodeType.Runtime with extern means the runtime supplies the body and passes the
        /// three unsigned values by value to the native object. Every Bind declared here carries
        /// DispId 20001, so a late-bound caller can bind by that id without knowing which concrete
        /// layer it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        public virtual extern void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        /// <summary>
        /// This overload takes only the index that was Bind's first argument. Its DispId, 20002, is
        /// shared by every single-argument Unbind in this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20002)]
        public virtual extern void Unbind([In] uint index);

        /// <summary>
        /// Both dimensions come back through out parameters in one call. The caller supplies two
        /// int variables, and C# treats them as assigned only after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60040000)]
        public virtual extern void GetImageDimensions(out int pWidth, out int pHeight);

        /// <summary>
        /// The rectangle is passed by reference, so the caller must hold it in a variable. A
        /// property value or a temporary expression cannot be passed with ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60040002)]
        public virtual extern void Invalidate([In] ref tagRECT pRect);

        /// <summary>
        /// This overload is separate from Unbind(uint), with its own DispId and signed arguments,
        /// and C# chooses between them by argument count. For example, Unbind(2u) reaches DispId
        /// 20002, while Unbind(1, 0) reaches 0x60040005.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60040005)]
        public virtual extern void Unbind(int button, int modifiers);

        /// <summary>
        /// This extern implements IExternalLayer.UnbindAll by signature. Its DispId and parameter
        /// list must stay identical to the interface member, or the class no longer satisfies that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60040006)]
        public virtual extern void UnbindAll();
    }


    /// <summary>
    /// Every member has an explicit value, and the values run from 1 to 9 with no gaps. Reordering
    /// the member lines therefore changes no number, but editing a value changes what callers pass.
    /// </summary>
    public enum ExternalLayerEventIds
    {
        dispid_IExternalLayerEvents_OnMouseDown = 1,
        dispid_IExternalLayerEvents_OnMouseUp = 2,
        dispid_IExternalLayerEvents_OnMouseMove = 3,
        dispid_IExternalLayerEvents_OnMouseWheel = 4,
        dispid_IExternalLayerEvents_OnKey = 5,
        dispid_IExternalLayerEvents_OnDraw = 6,
        /// <summary>
        /// The two drag ids, 7 and 9, are not adjacent because OnSetCursor sits between them at 8.
        /// A range test over 7 to 8 would therefore catch the cursor id and miss a cancelled drag.
        /// </summary>
        dispid_IExternalLayerEvents_OnDragStarted = 7,
        dispid_IExternalLayerEvents_OnSetCursor = 8,
        dispid_IExternalLayerEvents_OnDragCancelled = 9
    }


    /// <summary>
    /// The values are powers of two, so styles combine with bitwise OR: Bold | Underlined = 1 | 4 =
    /// 5, and (style &amp; FontStyle_Italics) != 0 detects italics. There is no [Flags] attribute,
    /// so ToString on the combined value 5 prints "5" rather than member names. There is also no
    /// zero member, so the plain style 0 has no name.
    /// </summary>
    public enum FontStyle
    {
        FontStyle_Bold = 1,
        FontStyle_Italics = 2,
        FontStyle_Underlined = 4
    }


    /// <summary>
    /// This class is creatable and has no generated class interface, so its single member is
    /// reached through IFpsLayer. Unlike the other two classes here, it declares no event source
    /// interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2A9EC9DA-681A-4055-AE86-8B6E4B36418E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FpsLayerClass : IFpsLayer, FpsLayer
    {
        /// <summary>
        /// The signature and DispId 1 must match IFpsLayer.Update, which this extern implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Update();
    }


    /// <summary>
    /// Update here carries DispId 3, whereas IFpsLayer.Update uses 1. A late-bound caller must
    /// therefore use the id that belongs to the specific interface.
    /// </summary>
    [ComImport]
    [Guid("A7906B7A-FD73-420B-AC1F-AEAF0EF67822")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClockLayer : IOutputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void Update();
    }


    /// <summary>
    /// The cursor layer declares only the shared Bind and Unbind pair on top of what
    /// IInputOutputLayer provides.
    /// </summary>
    [ComImport]
    [Guid("F3521307-4101-45AD-B1FC-D46B654AD7B6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICursorLayer : IInputOutputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20002)]
        void Unbind([In] uint index);
    }


    /// <summary>
    /// ExternalLayerClass implements this interface, and its six members must keep this order. On a
    /// ComImport interface the vtable slots follow declaration order, and the class's externs are
    /// matched to these members by signature.
    /// </summary>
    [ComImport]
    [Guid("04D0DC36-CDD2-4ABA-B390-DE6F768CFA55")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IExternalLayer : IInputOutputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [DispId(20002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unbind([In] uint index);

        /// <summary>
        /// The DispIds jump from 0x60040000 to 0x60040002 and then to 0x60040005. They identify
        /// members for late binding, so closing the gaps by renumbering would break dispatch
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60040000)]
        void GetImageDimensions(out int pWidth, out int pHeight);

        [DispId(0x60040002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Invalidate([In] ref tagRECT pRect);

        [DispId(0x60040005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unbind(int button, int modifiers);

        [DispId(0x60040006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UnbindAll();
    }


    [ComImport]
    [Guid("9F8BE163-CF45-448E-9EE1-6B5B9A408C6E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFpsLayer : IOutputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Update();
    }


    /// <summary>
    /// Unlike most layers here, this one derives from IInputLayer rather than IInputOutputLayer.
    /// </summary>
    [ComImport]
    [Guid("422A9078-B8F2-4F51-90E8-8D49B217E531")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IImageLUTLayer : IInputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [DispId(20002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unbind([In] uint index);

        /// <summary>
        /// MarshalAs(UnmanagedType.Interface) passes the layer as a COM interface pointer rather
        /// than wrapped in a variant. Disconnect uses the same marshaling.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connect([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Disconnect([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ApplyDefaults();
    }


    [ComImport]
    [Guid("9FF441C7-8FB6-4000-AB1F-E9EF8ADD7695")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMeasureLayer : IInputOutputLayer
    {
        [DispId(20001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20002)]
        void Unbind([In] uint index);

        /// <summary>
        /// DispId 0x60040006 is also used by IExternalLayer.UnbindAll. Dispatch ids are scoped to
        /// their own interface, so the two do not collide.
        /// </summary>
        [DispId(0x60040006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();

        /// <summary>
        /// The returned Measurement is marshaled as an interface pointer of the same type that
        /// Remove accepts. The value Add returns can therefore be handed straight to Remove.
        /// </summary>
        [DispId(0x60040007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Measurement Add([In][MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60040008)]
        void Remove([In][MarshalAs(UnmanagedType.Interface)] Measurement pIMeasurement);
    }


    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("33AEC538-F44F-49EC-98AB-CAB72794972D")]
    public interface IPlotLayer : IInputOutputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [DispId(20002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unbind([In] uint index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void Clear();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void PlotProfile([In][MarshalAs(UnmanagedType.Interface)] Profile pIProfile);

        /// <summary>
        /// Optional together with DefaultParameterValue(8) lets a C# caller omit the height, in
        /// which case 8 is passed. ShowLUT(lut) therefore behaves like ShowLUT(lut, 8).
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ShowLUT([In][MarshalAs(UnmanagedType.Interface)] LUT pILut, [In][Optional][DefaultParameterValue(8)] int height);

        /// <summary>
        /// On this layer Connect takes an ILUTable and Disconnect takes no argument. This differs
        /// from IImageLUTLayer, where both take the layer being attached or detached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void Connect([In][MarshalAs(UnmanagedType.Interface)] ILUTable pLayer);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void Disconnect();

        /// <summary>
        /// The X bounds are ints but the Y bounds are doubles. So SetYRange(0.0, 1.5) accepts
        /// fractional limits, while SetXRange accepts only whole numbers.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetXRange(int minX, int maxX);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetYRange(double minY, double maxY);
    }


    /// <summary>
    /// The selection layer exposes three shapes, rectangle, line and strip, each as a get/set pair
    /// over COM interface objects, plus Clear.
    /// </summary>
    [Guid("156DBDB7-6C96-409B-9CCC-BB0416165C82")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISelectionLayer : IInputOutputLayer
    {
        [DispId(20001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [DispId(20002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unbind([In] uint index);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRectangle GetRectangle();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void SetRectangle([In][MarshalAs(UnmanagedType.Interface)] IRectangle pIRect);

        /// <summary>
        /// Both endpoints come back through out parameters in one call, for example GetLine(out var
        /// p0, out var p1).
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetLine([MarshalAs(UnmanagedType.Interface)] out ICoordinate ppIPt0, [MarshalAs(UnmanagedType.Interface)] out ICoordinate ppIPt1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void SetLine([In][MarshalAs(UnmanagedType.Interface)] ICoordinate pIPt0, [In][MarshalAs(UnmanagedType.Interface)] ICoordinate pIPt1);

        /// <summary>
        /// GetStrip returns the line's two endpoints plus a Width, and SetStrip takes the same
        /// three values in the same order, so values read here can be written back unchanged. Clear
        /// is declared after these even though its DispId, 16, is lower. Vtable position follows
        /// declaration order, not DispId, so Clear must stay last.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetStrip([MarshalAs(UnmanagedType.Interface)] out ICoordinate ppIPt0, [MarshalAs(UnmanagedType.Interface)] out ICoordinate ppIPt1, out double Width);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        void SetStrip([In][MarshalAs(UnmanagedType.Interface)] ICoordinate pIPt0, [In][MarshalAs(UnmanagedType.Interface)] ICoordinate pIPt1, double Width);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();
    }


    [Guid("CF7D7429-49D4-4388-BAA2-A9A331A3AC65")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISimpleGraphics : IInputOutputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20002)]
        void Unbind([In] uint index);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();

        /// <summary>
        /// Every drawing call in this interface takes double coordinates, so positions need not
        /// fall on whole pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void Line([In] double x0, [In] double y0, [In] double x1, [In] double y1);

        /// <summary>
        /// Rectangle and FillRectangle take two opposite corners, not a width and height. A box 10
        /// wide starting at x = 5 is therefore Rectangle(5, top, 15, bottom).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void Rectangle([In] double left, [In] double top, [In] double right, [In] double bottom);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FillRectangle([In] double left, [In] double top, [In] double right, [In] double bottom);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Circle([In] double x, [In] double y, [In] double radius);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FillCircle([In] double x, [In] double y, [In] double radius);

        /// <summary>
        /// The string is marshaled as a BSTR. Its parameter shares the method's name Text, which C#
        /// allows.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Text([In] double x, [In] double y, [In][MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Arc and Pie take the same six arguments: a centre, separate x and y radii (which allow
        /// elliptical shapes), and a start and end angle.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Arc([In] double cx, [In] double cy, [In] double rx, [In] double ry, [In] double startAngle, [In] double endAngle);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Pie([In] double cx, [In] double cy, [In] double rx, [In] double ry, [In] double startAngle, [In] double endAngle);
    }


    [ComImport]
    [Guid("6E395D36-2B2F-4CD8-9309-989C63555B5A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IZoomLayer : IInputOutputLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [DispId(20002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unbind([In] uint index);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomBy([In] double Scale);

        /// <summary>
        /// MoveBy and MoveByScreen take whole-number offsets, while MoveByPhysical takes doubles. A
        /// fractional offset such as 0.5 can therefore only go through MoveByPhysical.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void MoveBy([In] int dx, [In] int dy);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MoveByScreen([In] int dx, [In] int dy);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MoveByPhysical([In] double dx, [In] double dy);

        /// <summary>
        /// ZoomToScreen and ZoomToImage each take a single double scale, like ZoomBy, and differ
        /// only in the member called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        void ZoomToScreen([In] double Scale);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        void ZoomToImage([In] double Scale);

        /// <summary>
        /// This method takes x and y, where the MoveBy variants take dx and dy offsets.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MoveToScreen([In] int x, [In] int y);
    }


    [ComImport]
    [Guid("FA11B54F-5602-4995-8176-DD879072E14C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(typeof(_IImageLUTLayerEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ImageLUTLayerClass : _IImageLUTLayerEvents_Event, IImageLUTLayer, ImageLUTLayer

    {
        /// <summary>
        /// Each extern in this class carries the same DispId and signature as its IImageLUTLayer
        /// counterpart, because the class implements that interface by signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20001)]
        public virtual extern void Bind([In] uint index, [In] uint mouse_mask, [In] uint modifier_mask);

        [DispId(20002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Unbind([In] uint index);

        /// <summary>
        /// Connect and Disconnect each take the layer as an ILayer interface pointer, matching
        /// IImageLUTLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void Connect([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void Disconnect([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        /// <summary>
        /// ApplyDefaults takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void ApplyDefaults();
    }


    /// <summary>
    /// This enum holds a single event id, 1, for the LUT-change event.
    /// </summary>
    public enum ImageLUTLayerEventIds
    {
        dispid_IImageLUTLayerEvents_OnLUTChanged = 1
    }


    /// <summary>
    /// The values run from 0 to 9 in pairs: each even value names an action and the next odd value
    /// its Fine variant, so Fine = base + 1 (SetGamma 6, SetGammaFine 7). Adding a member mid-list
    /// therefore means renumbering by hand.
    /// </summary>
    public enum ImageLUTLayer_MouseBinding
    {
        ImageLUTLayer_SetLUT = 0,
        ImageLUTLayer_SetLUTFine = 1,
        ImageLUTLayer_SetLUTSwapped = 2,
        ImageLUTLayer_SetLUTSwappedFine = 3,
        ImageLUTLayer_SetBWLevels = 4,
        ImageLUTLayer_SetBWLevelsFine = 5,
        ImageLUTLayer_SetGamma = 6,
        ImageLUTLayer_SetGammaFine = 7,
        ImageLUTLayer_SetSigma = 8,
        ImageLUTLayer_SetSigmaFine = 9
    }


    /// <summary>
    /// No values are given, so the compiler assigns 0, 1 and 2 in declaration order. Inserting a
    /// member before Dashed would shift it from 2 to 3.
    /// </summary>
    public enum LineStyle
    {
        LineStyle_Solid,
        LineStyle_Dotted,
        LineStyle_Dashed
    }


}
