/*
 * Managed COM interop declarations that let .NET code call native raw-image objects and an image
 * layer through wrappers the runtime generates. Every member is marked InternalCall with runtime
 * code type, so its body is the COM call itself; because none sets PreserveSig, a failing HRESULT
 * reaches managed callers as an exception. Image interfaces expose a descriptor, read and write
 * accessors, cloning, and Subscribe/Unsubscribe of IRawImageEvents handlers, through which update
 * notifications arrive. CoRecoderClass and ILUTRecode take raw buffer pointers with a source
 * rectangle and a destination point, so callers must keep that memory valid for each call.
 */
namespace RawImageLayer
{
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Pure dispatch interface: the runtime invokes its members late-bound through IDispatch by
    /// DispId, so the DispId values, not the declaration order, must match the native event source.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("86904442-6B5A-4F05-A3E6-C4438CBECC8C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRawImageLayerEvents
    {
        /// <summary>
        /// DispId 1 must stay equal to RawImageLayerEventIds.dispid_OnImageChanged, which names the
        /// same id for code that works with raw dispatch ids.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImageChanged();
    }
    
    /// <summary>
    /// Parameterless void delegate with the same shape as OnImageChanged; ComVisible(false) keeps
    /// it out of what is exported back to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRawImageLayerEvents_OnImageChangedEventHandler();
    
    /// <summary>
    /// Same parameterless shape as the handler above, but for an OnLUTChanged event whose interface
    /// is not declared in this document.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILUTEvents_OnLUTChangedEventHandler();
    
    /// <summary>
    /// Enum values are fixed by their explicit constants, not their order: ScanLine is 2 and
    /// Outline is 1 even though ScanLine is listed first.
    /// </summary>
    public enum UpdateTrackingStyle
    {
        UpdateTrackingStyle_None = 0,
        
        /// <summary>
        /// Casting an int 2 from native code yields ScanLine; any value outside 0, 1 and 2 still
        /// casts, but matches no named member.
        /// </summary>
        UpdateTrackingStyle_ScanLine = 2,
        
        UpdateTrackingStyle_Outline = 1,
    }
    
    /// <summary>
    /// Named dispatch ids for the layer events, kept in step with the DispId attributes on
    /// _IRawImageLayerEvents.
    /// </summary>
    public enum RawImageLayerEventIds
    {
        dispid_OnImageChanged = 1,
    }
}
namespace RawImageLib
{
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// ComImport class with FCanCreate: constructing it with new asks COM to create the object
    /// registered under this Guid as its CLSID. With ClassInterfaceType.None, callers reach it only
    /// through the interfaces it lists, and each extern method forwards to the matching slot of
    /// those interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EED62D6E-0468-483D-848C-4B23A0F1C3DD")]
    public class CoRecoderClass : IRecode, CoRecoder
    {
        
        /// <summary>
        /// Descriptors, rectangle and point are passed by ref, so native code reads them in place
        /// and may write them back; src and dst are raw addresses that the descriptors must
        /// describe correctly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Recode(ref RawImageDescriptorData pSrcDescr, IntPtr src, ref RawImageDescriptorData pDstDescr, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rewrite(ref RawImageDescriptorData pSrcDescr, IntPtr src, ref RawImageDescriptorData pDstDescr, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);
        
        /// <summary>
        /// On success the ref parameter receives a new ILUTRecode that is bound to this source and
        /// destination descriptor pair, so its own calls omit the descriptors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateLUTRecoder(ref RawImageDescriptorData pSrcDescr, ref RawImageDescriptorData pDstDescr, [MarshalAs(UnmanagedType.Interface)] ref ILUTRecode ppIRecoder);
        
        /// <summary>
        /// Takes a descriptor interface rather than the struct form and writes the result into
        /// pSize, so pass a variable; the value the caller passed in is replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RawImageDataSize([MarshalAs(UnmanagedType.Interface)] RawImageDescriptor pIDescriptor, ref uint pSize);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cast(ref RawImageDescriptorData pSrcDescr, IntPtr src, ref RawImageDescriptorData pDstDescr, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);
    }
    /// <summary>
    /// Dual interface: callable early-bound through its vtable or late-bound by DispId, so both the
    /// member order and the DispIds must match the native definition.
    /// </summary>
    [Guid("954E5CBB-2426-45E2-92FC-C0099A1191FF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRawImageAddressor
    {
        /// <summary>
        /// Takes an IRawImage2 and has a parameterless Detach counterpart; the object keeps the
        /// attached image between the two calls.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Attach([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIRawImage);
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Detach();
    }
    
    /// <summary>
    /// Same Connect/Disconnect pairing as IRawImageAddressor, with the same vtable and DispId
    /// layout rules.
    /// </summary>
    [Guid("71D3E07D-673A-4808-B5FB-F576F6179356")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRawImageEventsReflector
    {
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIRawImage);
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
    }
    /// <summary>
    /// IUnknown-only interface: calls go strictly by vtable slot, so inserting, removing or
    /// reordering members here would send calls to the wrong native method.
    /// </summary>
    [Guid("D9E967C9-526B-4FD6-B155-0472A7D46AEE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ILUTRecode
    {
        /// <summary>
        /// Unlike CoRecoderClass.Recode, takes no descriptors, relying on those given when the
        /// recoder was created.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Recode(IntPtr src, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);
        
        /// <summary>
        /// Each Get method returns its value through the ref double, so the caller supplies the
        /// variable the native side fills; each matching Set takes the value directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetContrast(ref double pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetContrast(double c);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBrightness(ref double pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBrightness(double b);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGamma(ref double pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGamma(double g);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSigma(ref double pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSigma(double s);
        
        /// <summary>
        /// Color lookups take a double position and a uint color value, read via ref and written by
        /// value like the tone settings above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetColor(double at, ref uint pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetColor(double at, uint c);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetColorLUT();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cast(IntPtr src, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);
    }
    /// <summary>
    /// IUnknown-based image interface whose Descriptor getter returns an interface, marshaled as a
    /// COM interface pointer.
    /// </summary>
    [Guid("59EF4C62-8652-4A84-BFB4-B978CE577C6E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IRawImage
    {
        /// <summary>
        /// A property getter counts as one vtable slot, placed before GetReadAccess by declaration
        /// order.
        /// </summary>
        [DispId(1610678272)]
        RawImageDescriptor Descriptor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReadAccessor GetReadAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WriteAccessor GetWriteAccess();
        
        /// <summary>
        /// Clone returns the same interface type, and the access argument is passed as the
        /// RawImageLib.RawImageAccess alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage Clone([In, ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);
        
        /// <summary>
        /// The default mode is written into each caller when compiled, so omitting it always sends
        /// RawImage_Asynchronous unless callers are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Subscribe([In, MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [ComAliasName("RawImageLib.EventMode")] EventMode mode = EventMode.RawImage_Asynchronous);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);
    }
    /// <summary>
    /// Per-channel settings appear as get_/set_ method pairs because they take a channel index;
    /// each pair shares one DispId, since COM tells property get from put by invoke kind.
    /// </summary>
    [Guid("4380EAFD-EC11-4673-BF6A-206C5B2065B9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRawImageDescriptor
    {
        /// <summary>
        /// Returns the encoding for one channel index.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("RawImageLib.RawImageEncoding")]
        RawImageEncoding get_Encoding([In] int channel);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Encoding([In] int channel, [In, ComAliasName("RawImageLib.RawImageEncoding")] RawImageEncoding pVal);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Offset([In] int channel);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Offset([In] int channel, [In] int pVal);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Stride_x([In] int channel);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Stride_x([In] int channel, [In] int pVal);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Stride_y([In] int channel);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Stride_y([In] int channel, [In] int pVal);
    }
    /// <summary>
    /// Dual interface with its own Guid, so it is not interchangeable with IRawImage despite
    /// similar members.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("4D0A2A89-9600-4E65-9F1D-A6AA74568D04")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRawImage2
    {
        /// <summary>
        /// Read access takes a rectangle by ref and a prescale factor that callers get as 1.0 when
        /// they omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReadAccessor GetReadAccess([In] ref tagRECT pRect, double prescale = 1.0); 
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WriteAccessor GetWriteAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Clone([In, ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Subscribe([In, MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [ComAliasName("RawImageLib.EventMode")] EventMode mode = EventMode.RawImage_Asynchronous);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);
        
        /// <summary>
        /// An ordinary COM method, not IDisposable, so a using block will not call it; callers must
        /// invoke it explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Dispose();
    }
    /// <summary>
    /// FHidden hides this interface from type-library browsers; managed classes can still implement
    /// it to receive updates via Subscribe.
    /// </summary>
    [Guid("7E5B7C2A-3B1B-4D79-8B06-418D328A6EAE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface IRawImageEvents
    {
        /// <summary>
        /// Handlers receive the source image and a dirty rectangle by ref, so they can learn which
        /// region was updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImageUpdate([In, MarshalAs(UnmanagedType.Interface)] IRawImage pIRawImage, [In] ref tagRECT pDirty);
    }
    
    /// <summary>
    /// Explicit values 0 and 1 are what crosses to native code; Asynchronous is the default for
    /// Subscribe on both image interfaces.
    /// </summary>
    public enum EventMode
    {
        RawImage_Synchronous = 0,
        RawImage_Asynchronous = 1,
    }
}
