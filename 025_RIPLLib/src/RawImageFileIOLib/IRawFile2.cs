/*
 * Declares a COM-imported raw-file interface on IImageFile2 whose open calls add an integer flags
 * argument. Because the default is a C# optional value, callers that omit it compile in 0.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[TypeLibType(4160)]
	[Guid("12D213F8-29E8-4E95-830C-F37F285604FA")]
	[ComImport]
	public interface IRawFile2 : IImageFile2
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
	}
}
