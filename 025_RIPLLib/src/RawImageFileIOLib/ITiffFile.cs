/*
 * Declares a COM-imported TIFF file interface on IImageFile with path-only open and close calls,
 * four read-write string properties and a read-write Exif property. Each property's getter and
 * setter carry the same DispId, which is how COM pairs a property get with its put. The strings
 * cross as BSTRs and Exif crosses as an interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	/// <summary>
	/// 4160 is the TypeLibTypeFlags value FDual plus FDispatchable, so the interface can be called
	/// both through its vtable and through IDispatch by DispId.
	/// </summary>
	[TypeLibType(4160)]
	[Guid("FFA608FC-1777-4803-9D4A-871B1CFBAA14")]
	[ComImport]
	public interface ITiffFile : IImageFile
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();

		/// <summary>
		/// These DispIds are fixed by the type library, and late-bound callers look members up by
		/// them, so they must not be renumbered.
		/// </summary>
		[DispId(1610809344)]
		string RendarioXlPrivateData
		{
			[DispId(1610809344)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610809344)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809346)]
		string RendarioXpPrivateData
		{
			[DispId(1610809346)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610809346)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809348)]
		string RendarioXtPrivateData
		{
			[DispId(1610809348)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610809348)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809350)]
		string RendarioXmlPrivateData
		{
			[DispId(1610809350)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610809350)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809352)]
		Exif Exif
		{
			[DispId(1610809352)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610809352)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
