/*
 * Declares a COM-imported TIFF file interface on IImageFile2 that adds a flags argument to the
 * open calls and a read-write IRawImage2 Image property alongside ITiffFile's string and Exif
 * properties. It does not derive from ITiffFile. A C# cast between the two therefore asks the
 * native object through QueryInterface and throws InvalidCastException if the object refuses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RawImageLib;

namespace RawImageFileIOLib
{
	[TypeLibType(4160)]
	[Guid("5084615E-0B48-4897-BDED-5F715501CED9")]
	[ComImport]
	public interface ITiffFile2 : IImageFile2
	{
		/// <summary>
		/// If flags is omitted, the C# compiler passes 0, so the argument is always present in the
		/// native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();

		/// <summary>
		/// Image sits at DispId 4, right after Close and ahead of the string properties. This
		/// declaration order fixes its vtable slot, so moving it would shift every later call.
		/// </summary>
		[DispId(4)]
		IRawImage2 Image { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4)] [param: MarshalAs(UnmanagedType.Interface)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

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
