/*
 * Declares a managed proxy for a native COM component that is at once an image-pipeline stage, a
 * composite-image server, a composite-image client and a linear-filter controller. Constructing it
 * with new asks COM to create the coclass named by the Guid attribute, and each extern member
 * forwards its call to that object, so no logic runs in managed code. Because it implements both
 * ICompositeImage and ICompositeImageEvents, the same object answers server calls such as
 * RegisterClient and InvalidateClients and receives client callbacks such as OnConnect and
 * OnImageUpdate. No member uses PreserveSig, so a failing HRESULT from any call surfaces as an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ImagePipelineFiltersLib
{
  /// <summary>
  /// ClassInterfaceType.None exposes no class interface, so callers work through the listed
  /// interfaces, and TypeLibType value 2 is the FCanCreate flag, matching a coclass that new can
  /// instantiate; changing the Guid changes which registered component gets created.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("81EC34A6-79C2-4302-849D-00BB955368BC")]
  [TypeLibType((short) 2)]
  public class LinearFiltersClass : LibImagePipeline.IImagePipeline, LinearFilters, LibCompositeImage.ICompositeImage, LibCompositeImage.ICompositeImageEvents, LibImagePipeline.ILinearFiltersControl
  {
    /// <summary>
    /// The name comes back as a BSTR, which the marshaler turns into a managed string and frees.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string GetName();

    /// <summary>
    /// This hides Object.GetType, so on a variable typed as this class GetType() returns the
    /// pipeline component type; cast to object to get the runtime System.Type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual LibImagePipeline.ImagePipelineComponent_Type GetType();

    /// <summary>
    /// A second GetStatus returning int is implemented explicitly for ICompositeImage below, so
    /// which one runs depends on the static type the caller holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual LibImagePipeline.ImagePipelineComponent_Status GetStatus();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual LibCompositeImage.CompositeImage GetCompositeImage();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual LibCompositeImage.ICompositeImageEvents GetCompositeImageEvents();

    /// <summary>
    /// Returned as a raw IUnknown; casting the object to a specific interface makes the runtime
    /// issue a QueryInterface, which throws InvalidCastException if the component lacks it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public extern virtual object GetFunctionalInterface();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RegisterClient([In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.ICompositeImageEvents Client, [In] int ConnectionID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void UnregisterClient([In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.ICompositeImageEvents Client);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void UnregisterClientWithFrameEvent([In] int FrameCount, [In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.ICompositeImageEvents Client);

    /// <summary>
    /// ConnectClients and DisconnectClients take no arguments, so they can act only on clients the
    /// native object already holds, such as those passed to RegisterClient earlier.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void ConnectClients();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DisconnectClients();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int GetNumberOfClients();

    /// <summary>
    /// The valid Index range is known only to the native object; a failing HRESULT for a bad index
    /// becomes an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual LibCompositeImage.ICompositeImageEvents GetClient([In] int Index);

    /// <summary>
    /// The descriptor travels back through the out parameter, separately from the int result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int GetDescriptor([MarshalAs(UnmanagedType.Interface)] out RawImageLib.RawImageDescriptor Descriptor);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetDescriptor([In] [MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor Descriptor, [In] int NumberOfRawImages);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual RawImageLib.IRawImage GetRawImage([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int GetActiveRawImageIndex();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetStatus([In] int ActiveStatus);

    /// <summary>
    /// Reached only through an ICompositeImage reference, because explicit implementations are not
    /// callable on the class type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int LibCompositeImage.ICompositeImage.GetStatus();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual RawImageLib.IRawImage GetImage([In] LibCompositeImage.enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetActiveServer([In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.CompositeImage Server);

    /// <summary>
    /// The rectangle is passed by reference, so the native side receives its address instead of a
    /// copy; the remaining values are plain ints and a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void InvalidateClients([In] ref RawImageLib.tagRECT UpdateRectangle, [In] int RawImageIndex, [In] int FrameNumber, [In] double TimeStamp, [In] int EndOfFrameEvent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual RawImageLib.IRawImage GetPartialImage([In] ref RawImageLib.tagRECT ImageRectangle, [In] LibCompositeImage.enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual RawImageLib.IRawImage InternalGetImage([In] LibCompositeImage.enGetImageValidation Validation, [In] int FrameCount, [In] double Timeout);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public extern virtual LibCompositeImage.CompositeImage GetActiveServer();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnConnect([In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.CompositeImage Server, [In] int ConnectionID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnDisconnect([In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.CompositeImage Server, [In] int ConnectionID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnStatusChanged([In] int Active, [In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.CompositeImage Server, [In] int ConnectionID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnParameterChanged([In] [MarshalAs(UnmanagedType.Interface)] LibCompositeImage.CompositeImage Server, [In] int ConnectionID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OnImageUpdate([In] ref RawImageLib.tagRECT UpdateRectangle, [In] int RawImageIndex, [In] int FrameNumber, [In] double TimeStamp, [In] int EndOfFrameEvent, [In] int ConnectionID);

    /// <summary>
    /// Matrix marshals as a pointer to the caller's int, not as an array, while nSize and
    /// MultFactor go by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetFilterDefinition([In] int nSize, [In] ref int Matrix, [In] double MultFactor);

    /// <summary>
    /// Compute has no inputs, so it works only from state set on the object beforehand, such as a
    /// filter definition.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Compute();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void LoadImage([In] [MarshalAs(UnmanagedType.BStr)] string Path);

    /// <summary>
    /// The flag crosses as a 32-bit int, not a managed bool, so the native side decides how values
    /// other than 0 and 1 are read.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetModeOnline([In] int bModeOnline);
  }
}
