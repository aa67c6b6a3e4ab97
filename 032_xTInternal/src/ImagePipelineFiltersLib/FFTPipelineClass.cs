/*
 * Gives managed code a typed handle on a native COM pipeline component. Creating FFTPipelineClass
 * activates the COM class named by its Guid, and the runtime forwards every extern method to that
 * native object. Through ICompositeImage it hands out raw images and keeps a list of
 * ICompositeImageEvents clients. Through its own ICompositeImageEvents methods it takes connect,
 * status, parameter and image-update calls that name a CompositeImage server and a connection ID.
 * IFFTControl adds gain, offset, display type and suspend settings.
 */
namespace ImagePipelineFiltersLib
{
    using LibCompositeImage;
    using LibImagePipeline;
    using RawImageLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach the
    /// object only through the listed interfaces. Casting an instance to one of them performs a
    /// QueryInterface on the native object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("F4675402-4E55-45C2-A0EF-F303F03F427C"), TypeLibType(2), ComImport]
    public class FFTPipelineClass : IImagePipeline, FFTPipeline, ICompositeImage, ICompositeImageEvents, IFFTControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// Hides System.Object.GetType with a different return type. Called on an FFTPipelineClass
        /// variable, it yields the component type enum; through an object reference, GetType still
        /// returns System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ImagePipelineComponent_Type GetType();
        /// <summary>
        /// Two GetStatus methods coexist. This public one returns ImagePipelineComponent_Status,
        /// while the explicit ICompositeImage.GetStatus returns an int and is reached only through
        /// an ICompositeImage reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ImagePipelineComponent_Status GetStatus();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompositeImage GetCompositeImage();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICompositeImageEvents GetCompositeImageEvents();
        /// <summary>
        /// Comes back as a raw IUnknown object. The caller must cast it to the needed interface;
        /// the cast issues a QueryInterface and throws InvalidCastException if the native object
        /// does not support it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetFunctionalInterface();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterClient([MarshalAs(UnmanagedType.Interface), In] ICompositeImageEvents Client, [In] int ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterClient([MarshalAs(UnmanagedType.Interface), In] ICompositeImageEvents Client);
        /// <summary>
        /// FrameCount comes before the client here, unlike UnregisterClient; keep the declared
        /// order, since the native method reads its arguments by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterClientWithFrameEvent([In] int FrameCount, [MarshalAs(UnmanagedType.Interface), In] ICompositeImageEvents Client);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectClients();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectClients();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfClients();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICompositeImageEvents GetClient([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDescriptor([MarshalAs(UnmanagedType.Interface)] out RawImageDescriptor Descriptor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDescriptor([MarshalAs(UnmanagedType.Interface), In] RawImageDescriptor Descriptor, [In] int NumberOfRawImages);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRawImage GetRawImage([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetActiveRawImageIndex();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStatus([In] int ActiveStatus);
        /// <summary>
        /// Explicit implementation returning int, reached only through an ICompositeImage
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ICompositeImage.GetStatus();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRawImage GetImage([In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveServer([MarshalAs(UnmanagedType.Interface), In] CompositeImage Server);
        /// <summary>
        /// Passes the update rectangle by reference, as the native signature expects. OnImageUpdate
        /// receives the same five values plus a ConnectionID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvalidateClients([In] ref tagRECT UpdateRectangle, [In] int RawImageIndex, [In] int FrameNumber, [In] double TimeStamp, [In] int EndOfFrameEvent);
        /// <summary>
        /// Takes the same validation, frame count and timeout as GetImage, plus a rectangle passed
        /// by reference that selects the region.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRawImage GetPartialImage([In] ref tagRECT ImageRectangle, [In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRawImage InternalGetImage([In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompositeImage GetActiveServer();
        /// <summary>
        /// In each ICompositeImageEvents callback the caller names the CompositeImage server and
        /// the ConnectionID, so one object can tell apart events from several servers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnConnect([MarshalAs(UnmanagedType.Interface), In] CompositeImage Server, [In] int ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDisconnect([MarshalAs(UnmanagedType.Interface), In] CompositeImage Server, [In] int ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStatusChanged([In] int Active, [MarshalAs(UnmanagedType.Interface), In] CompositeImage Server, [In] int ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnParameterChanged([MarshalAs(UnmanagedType.Interface), In] CompositeImage Server, [In] int ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnImageUpdate([In] ref tagRECT UpdateRectangle, [In] int RawImageIndex, [In] int FrameNumber, [In] double TimeStamp, [In] int EndOfFrameEvent, [In] int ConnectionID);
        /// <summary>
        /// Gain and offset are read through out doubles instead of return values, so each read
        /// needs a local variable, as in GetGain(out var gain).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGain(out double gain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGain([In] double gain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOffset(out double value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOffset([In] double value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDisplayType(enFFTDisplayType type);
        /// <summary>
        /// Takes an int flag rather than a bool, matching the four-byte integer in the native
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSuspend(int doSuspend);
    }
}
