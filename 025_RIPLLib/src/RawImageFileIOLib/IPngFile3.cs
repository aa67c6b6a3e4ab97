/*
 * Declares a COM-imported PNG file interface with flagged open calls and a close call; the
 * attributes route every call to a native object, so C# code here supplies no implementations.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[Guid("12CFF607-CCC4-4B53-B238-00901E82ADD6")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IPngFile3 : IPngFile2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
	}
}
