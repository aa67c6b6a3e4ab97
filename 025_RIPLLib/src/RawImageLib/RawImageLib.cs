/*
 * Declares the managed side of a native COM image library: imported interfaces, creatable
 * coclasses, a plain descriptor struct and two enums, whose GUIDs, member order and layouts must
 * all match the native type library. Every method is marked as a runtime-provided internal call,
 * so invoking it forwards through the COM interface to the native object and runs no managed body.
 * Factories build an image from a descriptor and an access mode, or adopt one by name. Images hand
 * out read and write accessors that return raw pointers. IRecode moves pixels between two buffers,
 * each described by RawImageDescriptorData.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RawImageLib;

namespace RawImageLib
{
	/// <summary>
	/// IUnknown-only interface, so calls go straight to vtable slots in declaration order.
	/// Reordering, inserting or removing a method makes calls land on the wrong native function.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C1FF0A88-FE39-496D-A627-112D4958A758")]
	[ComImport]
	public interface IRawImageFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRawImage Create([In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		/// <summary>
		/// Same descriptor and access arguments as Create, plus a name passed as a BSTR, so the
		/// runtime allocates and frees a COM string for each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRawImage Adopt([In] [MarshalAs(UnmanagedType.BStr)] string mapname, [In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		/// <summary>
		/// Returns the size computed natively from the four dimensions; the formula lives on the
		/// native side and is not reproduced here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetSizeFor([In] int Width, [In] int Height, [In] int Stride_x, [In] int Stride_y);
	}

	/// <summary>
	/// Dual and dispatchable, so the same methods are reachable both through the vtable and through
	/// IDispatch by DispId. Both the order and the DispIds must stay in step with the type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("B7BC66C3-FBB3-456D-AFA1-D185994211D0")]
	[ComImport]
	public interface IRawImageFactory2
	{
		/// <summary>
		/// Mirrors IRawImageFactory.Create, but takes and returns the "2" interfaces; the DispId is
		/// what late-bound callers use to find this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRawImage2 Create([In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRawImage2 Adopt([In] [MarshalAs(UnmanagedType.BStr)] string mapname, [In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743810)]
		int GetSizeFor([In] int Width, [In] int Height, [In] int Stride_x, [In] int Stride_y);
	}

	/// <summary>
	/// Another vtable-ordered interface: Subscribe must stay the first slot and GetData the second.
	/// </summary>
	[Guid("A9E900C0-8C17-432E-87F7-6FCD9F908215")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IRawImageStub
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);

		/// <summary>
		/// The rectangle is passed by reference as a pointer, and the size travels as a separate
		/// integer. The data parameter marshals as the address of a single managed byte.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetData([In] ref tagRECT pRect, [In] int size, out byte data);
	}

	/// <summary>
	/// Read-side accessor that yields raw addresses into image memory; the returned pointer is only
	/// as valid as the native accessor that produced it.
	/// </summary>
	[Guid("AFE367E6-3B7F-4125-8FFB-6DA650C0FAC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IReadAccessor
	{
		/// <summary>
		/// PreserveSig makes the native return value come back as the IntPtr itself rather than
		/// being read as an HRESULT, so no COM exception is raised here. Offset defaults to 0 for
		/// callers that omit it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		IntPtr Ptr([Optional] [DefaultParameterValue(0)] int Offset);
	}

	/// <summary>
	/// Native pixel-conversion routines. Each takes a source and destination descriptor by
	/// reference, raw buffer pointers, a source rectangle and a destination point, so the caller
	/// owns both buffers for the duration of the call.
	/// </summary>
	[Guid("FCB8E7A6-C0D1-44C1-86BD-A64F4329318E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IRecode
	{
		/// <summary>
		/// The descriptors are passed as ref, so the native side sees pointers to the caller's
		/// RawImageDescriptorData and relies on its packed layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Recode(ref RawImageDescriptorData pSrcDescr, IntPtr src, ref RawImageDescriptorData pDstDescr, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Rewrite(ref RawImageDescriptorData pSrcDescr, IntPtr src, ref RawImageDescriptorData pDstDescr, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);

		/// <summary>
		/// The recoder comes back through a ref interface parameter. Any value already in
		/// ppIRecoder is marshalled in as well as out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CreateLUTRecoder(ref RawImageDescriptorData pSrcDescr, ref RawImageDescriptorData pDstDescr, [MarshalAs(UnmanagedType.Interface)] ref ILUTRecode ppIRecoder);

		/// <summary>
		/// Reports the byte size for a descriptor object through the ref uint, rather than as a
		/// return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RawImageDataSize([MarshalAs(UnmanagedType.Interface)] RawImageDescriptor pIDescriptor, ref uint pSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Cast(ref RawImageDescriptorData pSrcDescr, IntPtr src, ref RawImageDescriptorData pDstDescr, IntPtr dst, ref tagRECT pSrcRect, ref tagPOINT pDstPoint);
	}

	/// <summary>
	/// Write-side accessor: Ptr behaves as in IReadAccessor, and Invalidate reports a changed area
	/// back to the native image.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("99D0CE35-3A4B-4AB1-8CE7-3DD02341AD51")]
	[ComImport]
	public interface IWriteAccessor
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		IntPtr Ptr([Optional] [DefaultParameterValue(0)] int Offset);

		/// <summary>
		/// The rectangle is optional; omitting it leaves the choice of area to the native
		/// implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Invalidate([In] [Optional] ref tagRECT pDirty);
	}

	/// <summary>
	/// Implicit values 0, 1 and 2 are what cross to native code, so inserting or reordering members
	/// changes the meaning of every call that passes an access mode.
	/// </summary>
	public enum RawImageAccess
	{
		RawImage_ReadOnly,
		RawImage_SingleWriter,
		RawImage_MultipleWriters
	}

	/// <summary>
	/// Creating this class with new asks COM to instantiate the coclass by its CLSID. Attach and
	/// Detach are meant to be used as a pair around one IRawImage2.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("BFA09C4A-8074-409A-8C45-60CE1833EC1E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RawImageAddressorClass : IRawImageAddressor, RawImageAddressor
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public extern virtual void Attach([In] [MarshalAs(UnmanagedType.Interface)] IRawImage2 pIRawImage);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		public extern virtual void Detach();
	}

	/// <summary>
	/// Coclass exposing IRawImage and IRawImage2 together. Public members serve calls made on the
	/// class reference, while explicit ones are reached only through an IRawImage reference and
	/// return the older interface types.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("32C2FEC2-E518-4F14-9855-94ABC3F026E9")]
	[ComImport]
	public class RawImageClass : IRawImage2, RawImage, IRawImage
	{
		/// <summary>
		/// The prescale parameter defaults to 1.0 when omitted; the rectangle is passed by
		/// reference as a native pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ReadAccessor GetReadAccess([In] ref tagRECT pRect, [Optional] [DefaultParameterValue(1.0)] double prescale);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual WriteAccessor GetWriteAccess();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRawImage2 Clone([In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [Optional] [DefaultParameterValue(RawImageLib.EventMode.RawImage_Asynchronous)] [ComAliasName("RawImageLib.EventMode")] EventMode mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Unsubscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Dispose();

		/// <summary>
		/// Only reachable by casting to IRawImage; the returned descriptor is a COM interface, not
		/// a copy of RawImageDescriptorData.
		/// </summary>
		extern RawImageDescriptor IRawImage.Descriptor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ReadAccessor GetReadAccess();

		/// <summary>
		/// Explicit IRawImage versions of GetWriteAccess, Clone, Subscribe and Unsubscribe. They
		/// keep the IRawImage vtable populated while the public members with matching names serve
		/// the class reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern WriteAccessor IRawImage.GetWriteAccess();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRawImage IRawImage.Clone([In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IRawImage.Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [Optional] [DefaultParameterValue(RawImageLib.EventMode.RawImage_Asynchronous)] [ComAliasName("RawImageLib.EventMode")] EventMode mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IRawImage.Unsubscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);
	}

	/// <summary>
	/// Creatable descriptor object. Each property takes a channel index, so per-channel settings
	/// are exposed as get_ and set_ accessor methods instead of C# properties.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8425F42D-445C-46A8-855C-9D350E1EFB49")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RawImageDescriptorClass : IRawImageDescriptor, RawImageDescriptor
	{
		/// <summary>
		/// The getter and setter share DispId 5, as a property get/put pair does over IDispatch.
		/// DispIds 6, 7 and 8 below follow the same pattern for Offset, Stride_x and Stride_y.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		[return: ComAliasName("RawImageLib.RawImageEncoding")]
		[SpecialName]
		public extern virtual RawImageEncoding get_Encoding([In] int channel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		[SpecialName]
		public extern virtual void set_Encoding([In] int channel, [In] [ComAliasName("RawImageLib.RawImageEncoding")] RawImageEncoding pVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		[SpecialName]
		public extern virtual int get_Offset([In] int channel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		[SpecialName]
		public extern virtual void set_Offset([In] int channel, [In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		[SpecialName]
		public extern virtual int get_Stride_x([In] int channel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		[SpecialName]
		public extern virtual void set_Stride_x([In] int channel, [In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		[SpecialName]
		public extern virtual int get_Stride_y([In] int channel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		[SpecialName]
		public extern virtual void set_Stride_y([In] int channel, [In] int pVal);
	}

	/// <summary>
	/// Layout must match the native struct, because IRecode receives it by reference. The layout is
	/// sequential with 4-byte packing: seven 4-byte fields, 28 bytes in all. Reordering or retyping
	/// a field shifts every later offset the native side reads.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct RawImageDescriptorData
	{
		public int Width;

		public int Height;

		public int Bits;

		/// <summary>
		/// The enum is int-sized, so it occupies exactly 4 bytes here like the surrounding int
		/// fields.
		/// </summary>
		[ComAliasName("RawImageLib.RawImageEncoding")]
		public RawImageEncoding Encoding;

		public int Offset;

		public int Stride_x;

		public int Stride_y;
	}

	/// <summary>
	/// Several names share a value: YUV and Reserved3 are 6, HSV and Reserved4 are 7, Complex_Int
	/// and Reserved1 are 9, Reserved2 and Complex_Int_Half are 11, and Complex_Float_Half_Even and
	/// Complex_Float_Half are 12. Names with the same value cannot be told apart at runtime, and
	/// cannot both be case labels in one switch.
	/// </summary>
	public enum RawImageEncoding
	{
		/// <summary>
		/// Implicitly 0. RawImage_Unsigned is the value of a default-initialised encoding field.
		/// </summary>
		RawImage_Unsigned,
		RawImage_Signed = 1,
		RawImage_Float = 2,
		RawImage_RGB = 3,
		RawImage_RGBA = 4,
		RawImage_BGR = 5,
		RawImage_Complex_Int = 9,
		RawImage_YUV = 6,
		RawImage_HSV = 7,
		Reserved3 = 6,
		Reserved4 = 7,
		RawImage_Data = 8,
		Reserved1 = 9,
		RawImage_Complex_Float = 10,
		Reserved2 = 11,
		RawImage_Complex_Int_Half = 11,
		RawImage_Complex_Float_Half_Even = 12,
		RawImage_BGRA = 13,
		RawImage_Float_Vector2D = 14,
		RawImage_Float_Vector3D = 15,
		RawImage_Float_Vector4D = 16,
		RawImage_Complex_Float_Half_Odd = 17,
		/// <summary>
		/// Declared last but equal to 12, so ToString on 12 may yield either this name or
		/// RawImage_Complex_Float_Half_Even.
		/// </summary>
		RawImage_Complex_Float_Half = 12
	}

	[ComSourceInterfaces("RawImageLib._IRawImageEvents\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("292197F7-BA70-49FB-9383-B34742B9BA87")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public partial class RawImageEventsReflectorClass : IRawImageEventsReflector, RawImageEventsReflector, _IRawImageEvents_Event
	{
		/// <summary>
		/// The ComSourceInterfaces attribute lists _IRawImageEvents in a null-terminated string,
		/// which lets handlers attached through _IRawImageEvents_Event receive that source's
		/// events. Connect takes the image to listen to, and Disconnect ends that link.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public extern virtual void Connect([In] [MarshalAs(UnmanagedType.Interface)] IRawImage2 pIRawImage);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		public extern virtual void Disconnect();
	}

	/// <summary>
	/// One creatable factory that implements both factory interfaces. Which Create or Adopt runs
	/// depends on the static type of the descriptor argument: RawImageDescriptor2 selects the
	/// IRawImageFactory2 path, RawImageDescriptor the older one.
	/// </summary>
	[Guid("7320FCC9-89F2-4086-AAA3-71D047541C23")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RawImageFactoryClass : IRawImageFactory2, RawImageFactory, IRawImageFactory
	{
		/// <summary>
		/// Carries the same DispId as IRawImageFactory2.Create, so late-bound callers reach this
		/// overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743808)]
		public extern virtual IRawImage2 Create([In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743809)]
		public extern virtual IRawImage2 Adopt([In] [MarshalAs(UnmanagedType.BStr)] string mapname, [In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		/// <summary>
		/// The public GetSizeFor implements IRawImageFactory2. The older interface gets its own
		/// explicit slot below, so the same call through either interface ends up in its own
		/// vtable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743810)]
		public extern virtual int GetSizeFor([In] int Width, [In] int Height, [In] int Stride_x, [In] int Stride_y);

		/// <summary>
		/// Overloads without DispId serve IRawImageFactory, the IUnknown-only interface, and return
		/// IRawImage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRawImage Create([In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRawImage Adopt([In] [MarshalAs(UnmanagedType.BStr)] string mapname, [In] [MarshalAs(UnmanagedType.Interface)] RawImageDescriptor pIDescriptor, [In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		/// <summary>
		/// Reached only through an IRawImageFactory reference; the call on a RawImageFactoryClass
		/// reference resolves to the public version above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern int IRawImageFactory.GetSizeFor([In] int Width, [In] int Height, [In] int Stride_x, [In] int Stride_y);
	}

	/// <summary>
	/// Separately creatable coclass with the same member set and the same explicit and public split
	/// as RawImageClass, but its own CLSID, so new instantiates a different native object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5A7D4890-8399-4EB7-9A68-4B5DAE2D5426")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RawImageProxyClass : IRawImage2, RawImageProxy, IRawImage
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ReadAccessor GetReadAccess([In] ref tagRECT pRect, [Optional] [DefaultParameterValue(1.0)] double prescale);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual WriteAccessor GetWriteAccess();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IRawImage2 Clone([In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [Optional] [DefaultParameterValue(RawImageLib.EventMode.RawImage_Asynchronous)] [ComAliasName("RawImageLib.EventMode")] EventMode mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Unsubscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Dispose();

		/// <summary>
		/// As in RawImageClass, Descriptor is exposed only on IRawImage, so a cast is needed to
		/// read it from a proxy.
		/// </summary>
		extern RawImageDescriptor IRawImage.Descriptor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ReadAccessor GetReadAccess();

		/// <summary>
		/// Explicit IRawImage members keep that interface's slots bound; the public members with
		/// matching names answer calls made on the class type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern WriteAccessor IRawImage.GetWriteAccess();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRawImage IRawImage.Clone([In] [ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IRawImage.Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [Optional] [DefaultParameterValue(RawImageLib.EventMode.RawImage_Asynchronous)] [ComAliasName("RawImageLib.EventMode")] EventMode mode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IRawImage.Unsubscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);
	}
}
