/*
 * Declares a COM-imported TIFF file interface on ITiffFile2 that redeclares only the open and
 * close calls. The inherited Image, string and Exif members are called through the ITiffFile2
 * vtable instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[TypeLibType(4160)]
	[Guid("1F2F0E47-9ED7-48B3-8555-74BCA4EBF029")]
	[ComImport]
	public interface ITiffFile3 : ITiffFile2
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Close();
	}
}
