/*
 * Extends IRawFile2 as a COM-imported interface that adds a settable image, a read-only size, and
 * a call that takes a rectangle and returns an image. The open and close members are declared
 * again because the runtime builds a ComImport interface's vtable only from the members that
 * interface declares, in declaration order. That order must therefore match the native layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CommonImaging;
using RawImageLib;

namespace RawImageFileIOLib
{
	[TypeLibType(4160)]
	[Guid("1239DBAA-202E-4A29-A05B-004F3E8976F8")]
	[ComImport]
	public interface IRawFile3 : IRawFile2
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();

		[DispId(4)]
		IRawImage2 Image { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4)] [param: MarshalAs(UnmanagedType.Interface)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(1610874880)]
		SizeInt ImageSize { [DispId(1610874880)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610874881)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IRawImage2 LoadPartialImage([In][MarshalAs(UnmanagedType.Interface)] IRectangleInt pIRect);
	}
}
