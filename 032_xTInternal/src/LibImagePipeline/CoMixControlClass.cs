/*
 * Exposes a COM-creatable coclass through which managed code drives a mixer of several input
 * sources. The mix type is set once for the whole object. State, mode, LUT parameters and raw
 * colour LUT bytes are addressed per source index, and LUT calls also take a colour component.
 * Every method is an extern call that the runtime routes to the COM object, so all behaviour,
 * validation and errors come from the native implementation. GetNumberOfInputs and
 * GetColorLutDataLength are the only calls in this class that report an index range and a LUT
 * buffer size.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid identifies the coclass to create. ClassInterfaceType.None means no class interface
    /// is generated, so callers reach the members through IMixControl.
    /// </summary>
    [Guid("70D01AA0-BDA3-4FDF-816E-1FDD66722EB6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CoMixControlClass : IMixControl, CoMixControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetType([In] Mix_Type enMixType);
        /// <summary>
        /// This hides object.GetType, so GetType() through a CoMixControlClass reference returns
        /// Mix_Type; cast to object to get the System.Type instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Mix_Type GetType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumberOfInputs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetState([In] int nSourceIndex, [In] Mix_State enMixState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Mix_State GetState([In] int nSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMode([In] int nSourceIndex, [In] Mix_Mode enMixMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Mix_Mode GetMode([In] int nSourceIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLutValues([In] int nSourceIndex, [In] ColorComponent_Type enColorComponent, [In] double dRatio, [In] double dSlope, [In] double dShift, [In] double dGamma);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLutValues([In] int nSourceIndex, [In] ColorComponent_Type enColorComponent, out double dRatio, out double dSlope, out double dShift, out double dGamma);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetColorLutDataLength([In] int nSourceIndex);
        /// <summary>
        /// Only the address of pbColorLutData is marshaled, and nLength is the sole size the callee
        /// gets. Pass ref to the first element of an array holding at least nLength bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetColorLutData([In] int nSourceIndex, [In] ColorComponent_Type enColorComponent, [In] int nLength, [In] ref byte pbColorLutData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetColorLutData([In] int nSourceIndex, [In] ColorComponent_Type enColorComponent, [In] int nLength, out byte pbColorLutData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUpdateData([In] int bUpdateMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetUpdateData();
    }
}
