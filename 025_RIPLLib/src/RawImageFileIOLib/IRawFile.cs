/*
 * Declares a COM-imported raw-file interface on IImageFile whose open-for-reading,
 * open-for-writing and close calls take only a path, which is passed to native code as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[Guid("1DEF8C75-3D46-4C08-A852-48758B59749F")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IRawFile : IImageFile
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Close();
	}
}
