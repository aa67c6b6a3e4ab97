#pragma warning disable 108

namespace RIPLLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// ComImport with this Guid binds the interface to the native IID. The runtime calls members by
    /// vtable slot in declaration order, so adding, removing or reordering members sends calls to
    /// the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("884EF01A-8506-4286-AD97-FD2644BF3740")]
    [TypeLibType((short)4288)]
    public interface IBasicOps
    {
        
        /// <summary>
        /// DispIds rise by one per member from here, in declaration order, and are what late-bound
        /// IDispatch callers use, so each must stay with its member. When the caller omits the
        /// rounding argument, RIPL_Rounding_Default is compiled into the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default);

        /// <summary>
        /// AddEx takes Add's inputs plus pIOutDescr and hands its image back as the return value.
        /// Omitting pIOutDescr passes a null interface pointer to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 AddEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Subtract([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 SubtractEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        /// <summary>
        /// ReverseSubtract has exactly the same signature as Subtract, so only the member chosen,
        /// not the arguments, tells the native side which operand order to use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void ReverseSubtract([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ReverseSubtractEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void Multiply([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MultiplyEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void Divide([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 DivideEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        /// <summary>
        /// ReverseDivide mirrors Divide's signature in the same way, and ReverseDivideEx mirrors
        /// DivideEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        void ReverseDivide([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ReverseDivideEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, RIPL_Rounding r = RIPL_Rounding.RIPL_Rounding_Default, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);


        /// <summary>
        /// SetTo takes no rounding mode. Its pIRect argument defaults to null, which reaches the
        /// native side as a null interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void SetTo([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImg, [MarshalAs(UnmanagedType.Struct)] object b, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIRect = null);

        /// <summary>
        /// AddOffset is the only member that takes two images, a CoordinateFloat position and an
        /// offset mode, and it has no Ex counterpart. When mode is omitted, RIPL_Offset_Integer is
        /// compiled into the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void AddOffset([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIB, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIPos, RIPL_Offset mode = RIPL_Offset.RIPL_Offset_Integer);

        /// <summary>
        /// Min and Max take no rounding argument, unlike the arithmetic members above, and their Ex
        /// forms add only the optional output descriptor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void Min([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MinEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        void Max([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MaxEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [MarshalAs(UnmanagedType.Struct)] object b, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        /// <summary>
        /// Abs works on a single image with no second operand, and AbsEx adds only the optional
        /// output descriptor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        void Abs([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 AbsEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);

        /// <summary>
        /// Threshold takes four VARIANTs in limit/value pairs, low pair first, then high pair. Each
        /// is marshalled independently, so their runtime types are not forced to match on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743828)]
        void Threshold([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [MarshalAs(UnmanagedType.Struct)] object lowLimit, [MarshalAs(UnmanagedType.Struct)] object lowValue, [MarshalAs(UnmanagedType.Struct)] object highLimit, [MarshalAs(UnmanagedType.Struct)] object highValue);

        /// <summary>
        /// ThresholdEx keeps the same argument order as Threshold and appends the output descriptor
        /// last, so positional callers can switch between the two forms without reordering
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ThresholdEx([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [MarshalAs(UnmanagedType.Struct)] object lowLimit, [MarshalAs(UnmanagedType.Struct)] object lowValue, [MarshalAs(UnmanagedType.Struct)] object highLimit, [MarshalAs(UnmanagedType.Struct)] object highValue, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIOutDescr = null);
    }
}
