/*
 * Declares a creatable COM class whose Guid is its class id, so new ImageFileFactoryClass()
 * creates the native factory. It exposes path-and-flags open calls that return IImageFile2 and
 * path-only calls that return IImageFile.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("D0F235AF-3285-4AFB-A30B-2C890F4F97DF")]
	public class ImageFileFactoryClass : IImageFileFactory2, ImageFileFactory, IImageFileFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IImageFile2 OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IImageFile2 OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		/// <summary>
		/// A call with just a path binds here rather than to the flagged overload, because C#
		/// prefers a candidate that needs no default arguments; pass flags explicitly to get
		/// IImageFile2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IImageFile OpenForReading([In][MarshalAs(UnmanagedType.BStr)] string path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IImageFile OpenForWriting([In][MarshalAs(UnmanagedType.BStr)] string path);
	}
}
