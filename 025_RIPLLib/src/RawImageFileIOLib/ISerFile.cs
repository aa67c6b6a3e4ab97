/*
 * Declares a COM-imported SER file interface on IImageFile2 with flagged open calls and a close
 * call; each call marshals its path as a BSTR and dispatches to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[Guid("4562FD8D-D80D-475D-B460-889D1F2D68F1")]
	[ComImport]
	[TypeLibType(4160)]
	public interface ISerFile : IImageFile2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
	}
}
