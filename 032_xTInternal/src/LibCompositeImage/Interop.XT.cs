/*
 * Declares the managed COM bindings for a native image component, so .NET code can call it and
 * receive its callbacks. ICompositeImage registers ICompositeImageEvents sinks under a
 * ConnectionID and hands out raw images. ICompositeImage2 manages IPipelineData items and
 * ICompositeImage2Events subscribers. ICompositeImageClient gives per-connection descriptors and
 * data pointers. The two coclasses let callers create the native objects. No member has a managed
 * body: every call goes through the runtime's COM interop layer, so the GUIDs, member order and
 * marshaling attributes must match the native definitions exactly.
 */
namespace LibCompositeImage
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;

   /// <summary>
   /// The Guid is the interface ID used for QueryInterface. Because the interface derives from
   /// IUnknown only, the runtime calls each method by vtable slot in declaration order, so
   /// inserting, removing or reordering members silently sends every later call to the wrong native
   /// method.
   /// </summary>
   [Guid("C47d29a7-91Bb-4123-951f-bfb3dccf38b8")]
   [ComImport()]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   public interface ICompositeImage
   {
      /// <summary>
      /// The client's sink goes to native code as a COM interface pointer, together with a
      /// caller-chosen ConnectionID. Every ICompositeImageEvents callback also takes a ConnectionID
      /// parameter.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RegisterClient([In, MarshalAs(UnmanagedType.Interface)] ICompositeImageEvents Client, [In] int ConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void UnregisterClient([In, MarshalAs(UnmanagedType.Interface)] ICompositeImageEvents Client);
      
      /// <summary>
      /// Mind the argument order: the frame count comes first and the sink second, the reverse of
      /// RegisterClient's sink-then-ID layout.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void UnregisterClientWithFrameEvent([In] int FrameCount, [In, MarshalAs(UnmanagedType.Interface)] ICompositeImageEvents Client);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void ConnectClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void DisconnectClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      int GetNumberOfClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      ICompositeImageEvents GetClient([In] int Index);
      
      /// <summary>
      /// No member uses PreserveSig, so the runtime turns a failing native HRESULT into an
      /// exception. Here the int result is therefore a separate native out/retval value, not the
      /// HRESULT, and the descriptor arrives through the out parameter.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      int GetDescriptor([MarshalAs(UnmanagedType.Interface)] out RawImageLib.RawImageDescriptor Descriptor);
      
      /// <summary>
      /// The descriptor is passed together with a raw-image count. GetRawImage then selects a raw
      /// image by an int index.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetDescriptor([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor Descriptor, [In] int NumberOfRawImages);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      RawImageLib.IRawImage GetRawImage([In] int Index);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      int GetActiveRawImageIndex();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetStatus([In] int ActiveStatus);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      int GetStatus();
      
      /// <summary>
      /// Validation picks an enGetImageValidation mode. FrameCount and Timeout go to the native
      /// side unchanged, and the double timeout carries no unit in this signature.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      RawImageLib.IRawImage GetImage([In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
      
      /// <summary>
      /// Sets the server that GetActiveServer, at the end of this interface, returns. Both marshal
      /// the server as a CompositeImage interface pointer.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetActiveServer([In, MarshalAs(UnmanagedType.Interface)] CompositeImage Server);
      
      /// <summary>
      /// Takes the same first five parameters as ICompositeImageEvents.OnImageUpdate, which adds a
      /// trailing ConnectionID. The rectangle is passed by reference, so native code receives a
      /// pointer to a tagRECT.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void InvalidateClients([In] ref RawImageLib.tagRECT UpdateRectangle, [In] int RawImageIndex, [In] int FrameNumber, [In] double TimeStamp, [In] int EndOfFrameEvent);
      
      /// <summary>
      /// Same as GetImage, with a leading rectangle passed by reference.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      RawImageLib.IRawImage GetPartialImage([In] ref RawImageLib.tagRECT ImageRectangle, [In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
      
      /// <summary>
      /// Same parameters as GetImage, but it occupies its own vtable slot, so the two are separate
      /// native entry points.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      RawImageLib.IRawImage InternalGetImage([In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      CompositeImage GetActiveServer();
   }

   /// <summary>
   /// Clients implement this and pass it to RegisterClient. For a managed implementation, the
   /// runtime exposes the object to native code through a COM callable wrapper, and the native
   /// server calls these methods through it.
   /// </summary>
   [Guid("93b197d6-0a8d-47de-bf78-f3c4cc86b9d7")]
   [ComImport()]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   public interface ICompositeImageEvents
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void OnConnect([In, MarshalAs(UnmanagedType.Interface)] CompositeImage Server, [In] int ConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void OnDisconnect([In, MarshalAs(UnmanagedType.Interface)] CompositeImage Server, [In] int ConnectionID);
      
      /// <summary>
      /// Active is an int, the same type that SetStatus and GetStatus use for the status.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void OnStatusChanged([In] int Active, [In, MarshalAs(UnmanagedType.Interface)] CompositeImage Server, [In] int ConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void OnParameterChanged([In, MarshalAs(UnmanagedType.Interface)] CompositeImage Server, [In] int ConnectionID);
      
      /// <summary>
      /// The first five parameters match ICompositeImage.InvalidateClients in order, followed by
      /// the ConnectionID.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void OnImageUpdate([In] ref RawImageLib.tagRECT UpdateRectangle, [In] int RawImageIndex, [In] int FrameNumber, [In] double TimeStamp, [In] int EndOfFrameEvent, [In] int ConnectionID);
   }

   /// <summary>
   /// Gives a descriptor and a raw data pointer per connection ID, and lets callers register native
   /// callback functions. ComConversionLoss marks that some type-library information for members
   /// here could not be fully expressed in managed types.
   /// </summary>
   [Guid("2ba12065-358f-4df5-b52f-12b2e40a3d7d")]
   [ComImport()]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   [ComConversionLoss()]
   public interface ICompositeImageClient
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      RawImageLib.RawImageDescriptor GetDescriptor([In] int nConnectionID);
      
      /// <summary>
      /// The IntPtr is an untracked native address: the runtime neither owns nor frees it, and the
      /// caller must interpret the memory behind it.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      IntPtr GetDataPtr([In] int nConnectionID);
      
      /// <summary>
      /// Both arguments are byref bytes, so native code receives the addresses of the referenced
      /// bytes as its function pointer and user-data pointer. The same layout applies to the two
      /// registration methods below.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RegisterStatusChangedCallback([In] ref byte pStatusCallbackFunction, [In] ref byte pUserData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RegisterParameterChangedCallback([In] ref byte pParameterCallbackFunction, [In] ref byte pUserData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RegisterImageUpdateCallback([In] ref byte pImageUpdateCallbackFunction, [In] ref byte pUserData);
   }

   /// <summary>
   /// A second interface for the same coclass, CompositeImageClass. It holds a collection of
   /// PipelineDataLib.IPipelineData items and a separate subscriber list of ICompositeImage2Events.
   /// Casting a CompositeImageClass to it performs a QueryInterface for this Guid.
   /// </summary>
   [Guid("242a764d-45ad-4ed9-babf-904b149a9281")]
   [ComImport()]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   public interface ICompositeImage2
   {
      /// <summary>
      /// The custom marshaler wraps the native IEnumVARIANT as a managed IEnumerator. Because the
      /// method is named GetEnumerator, C# foreach accepts a value of this interface type directly.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      System.Collections.IEnumerator GetEnumerator();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void AddPipelineData([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineData pIPipelineData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RemovePipelineData([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineData pIPipelineData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Clear();
      
      /// <summary>
      /// Subscribers get their own ConnectionID, which ICompositeImage2Events.OnPatternDataChanged
      /// takes as its first parameter.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Subscribe([In, MarshalAs(UnmanagedType.Interface)] ICompositeImage2Events pIClient, [In] int ConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] ICompositeImage2Events pIClient);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void InternallyConnectClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void InternallyDisconnectClients();
      
      /// <summary>
      /// Takes the same five values that OnPatternDataChanged receives after its leading
      /// ConnectionID.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void InvalidatePatternDataClients([In] int pipelineDataIndex, [In] int bufferIndex, [In] int pBeginIndex, [In] int pEndIndex, [In] int EndOfFrameEvent);
   }

   /// <summary>
   /// The subscriber side of ICompositeImage2. ConnectBuffers and DisconnectBuffers receive the
   /// ICompositeImage2 instance itself plus the ConnectionID, so one subscriber can tell apart
   /// several composite images.
   /// </summary>
   [Guid("cc851d8a-8852-4eec-bcb0-913e6f9d9c95")]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   [ComImport()]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface ICompositeImage2Events
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void OnPatternDataChanged([In] int ConnectionID, [In] int pipelineDataIndex, [In] int bufferIndex, [In] int pBeginIndex, [In] int pEndIndex, [In] int EndOfFrameEvent);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void DisconnectBuffers([In, MarshalAs(UnmanagedType.Interface)] ICompositeImage2 pICompositeImage2, [In] int ConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void ConnectBuffers([In, MarshalAs(UnmanagedType.Interface)] ICompositeImage2 pICompositeImage2, [In] int ConnectionID);
   }

   /// <summary>
   /// GetData returns a raw native address for an int index. Neither the element type nor a length
   /// is declared here, so the caller must know both.
   /// </summary>
   [Guid("37728696-e342-4508-bd39-f041294c3936")]
   [ComConversionLoss()]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [ComImport()]
   public interface IPatternImagePositionDataAccess
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      IntPtr GetData([In] int Index);
   }
   
   /// <summary>
   /// Has no InterfaceType attribute, so it defaults to dual: it can be called through the vtable
   /// after the IDispatch methods, or late-bound by DispId. FNonExtensible means no members can be
   /// added beyond these at run time.
   /// </summary>
   [Guid("671a174b-f639-4c94-8d85-e95ec6e1501d")]
   [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
   [ComImport()]
   public interface IPatternImagePositionData
   {
      /// <summary>
      /// The DispId values are the dispatch member IDs that late-bound callers use, so they must
      /// stay equal to the native type library's.
      /// </summary>
      [DispId(0x60020000)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetSize([In] int size);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020001)]
      int GetSize();
      
      /// <summary>
      /// Returns the accessor object typed as PatternImagePositionDataAccess, marshaled as a COM
      /// interface pointer.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(0x60020002)]
      [return: MarshalAs(UnmanagedType.Interface)]
      PatternImagePositionDataAccess GetAccess();
   }

   /// <summary>
   /// new CompositeImageClass() activates the registered COM class with this CLSID.
   /// ClassInterfaceType.None adds no class interface of its own, so callers reach the object only
   /// through the interfaces listed. Each extern virtual method has no managed body; the runtime
   /// routes it to the matching slot on the one native object, dispatching ICompositeImage and
   /// ICompositeImage2 members through their respective interface pointers.
   /// </summary>
   [Guid("ac3a57ad-90a0-4597-816b-5a89b40b8f73")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComImport()]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   public class CompositeImageClass : ICompositeImage, CompositeImage, ICompositeImage2
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void RegisterClient([In, MarshalAs(UnmanagedType.Interface)] ICompositeImageEvents Client, [In] int ConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void UnregisterClient([In, MarshalAs(UnmanagedType.Interface)] ICompositeImageEvents Client);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void UnregisterClientWithFrameEvent([In] int FrameCount, [In, MarshalAs(UnmanagedType.Interface)] ICompositeImageEvents Client);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void ConnectClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void DisconnectClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern int GetNumberOfClients();
      
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern ICompositeImageEvents GetClient([In] int Index);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern int GetDescriptor([MarshalAs(UnmanagedType.Interface)] out RawImageLib.RawImageDescriptor Descriptor);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void SetDescriptor([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor Descriptor, [In] int NumberOfRawImages);
      
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern RawImageLib.IRawImage GetRawImage([In] int Index);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern int GetActiveRawImageIndex();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void SetStatus([In] int ActiveStatus);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern int GetStatus();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern RawImageLib.IRawImage GetImage([In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void SetActiveServer([In, MarshalAs(UnmanagedType.Interface)] CompositeImage Server);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void InvalidateClients([In] ref RawImageLib.tagRECT UpdateRectangle, [In] int RawImageIndex, [In] int FrameNumber, [In] double TimeStamp, [In] int EndOfFrameEvent);
      
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern RawImageLib.IRawImage GetPartialImage([In] ref RawImageLib.tagRECT ImageRectangle, [In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
      
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern RawImageLib.IRawImage InternalGetImage([In] enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern CompositeImage GetActiveServer();
      
      /// <summary>
      /// The same enumerator marshaling as ICompositeImage2.GetEnumerator, so a CompositeImageClass
      /// instance can also be used in foreach.
      /// </summary>
      [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern System.Collections.IEnumerator GetEnumerator();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void AddPipelineData([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineData pIPipelineData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void RemovePipelineData([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineData pIPipelineData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void Clear();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void Subscribe([In, MarshalAs(UnmanagedType.Interface)] ICompositeImage2Events pIClient, [In] int ConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] ICompositeImage2Events pIClient);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void InternallyConnectClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void InternallyDisconnectClients();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void InvalidatePatternDataClients([In] int pipelineDataIndex, [In] int bufferIndex, [In] int pBeginIndex, [In] int pEndIndex, [In] int EndOfFrameEvent);
   }
   
   /// <summary>
   /// The creatable COM class behind ICompositeImageClient, created the same way as
   /// CompositeImageClass. Its extern methods forward to the native object's ICompositeImageClient
   /// slots.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None)]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [ComConversionLoss()]
   [ComImport()]
   [Guid("c2ac05da-e8f3-401b-8be1-3aacf8b392a1")]
   public class CompositeImageClientClass : ICompositeImageClient, CompositeImageClient
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern RawImageLib.RawImageDescriptor GetDescriptor([In] int nConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern IntPtr GetDataPtr([In] int nConnectionID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void RegisterStatusChangedCallback([In] ref byte pStatusCallbackFunction, [In] ref byte pUserData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void RegisterParameterChangedCallback([In] ref byte pParameterCallbackFunction, [In] ref byte pUserData);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      public virtual extern void RegisterImageUpdateCallback([In] ref byte pImageUpdateCallbackFunction, [In] ref byte pUserData);
   }
}
