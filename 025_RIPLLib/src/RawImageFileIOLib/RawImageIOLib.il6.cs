/*
 * Declares managed proxies for native COM file objects that read and write JPEG, MRC, raw and SER
 * images, plus an MRC image type and a PNG interlace enum. Each class is a ComImport coclass, so
 * constructing one creates the native object named by its Guid, and every member is an extern
 * InternalCall that the runtime forwards to that object's interface. No managed fields exist, so
 * any open-file state lives only in the native object. Strings cross as BSTRs and object
 * references as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RawImageFileIOLib
{
	/// <summary>
	/// Because of ComImport and FCanCreate, `new JpegFileClass()` asks COM for this CLSID rather
	/// than running managed code, and it fails if that class is not registered.
	/// </summary>
	[Guid("2F8E1DC0-6256-4371-9030-0A46E77B510F"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class JpegFileClass : IJpegFile3, JpegFile, IJpegFile2, IJpegFile
	{
		/// <summary>
		/// The DispId values 1, 2 and 3 let late-bound IDispatch callers reach the open and close
		/// members by number. When a C# caller leaves out flags, 0 is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Close();

		/// <summary>
		/// Explicit implementations run only through an IJpegFile2 reference. A call on the class
		/// type picks the public members instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJpegFile2.OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJpegFile2.OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJpegFile2.Close();

		/// <summary>
		/// The image crosses as an interface pointer in both directions, and the setter passes it
		/// in only.
		/// </summary>
		extern RawImageLib.IRawImage2 IJpegFile2.Image
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}

		/// <summary>
		/// Quality is an int on both the IJpegFile2 and IJpegFile views, with separate explicit
		/// accessors for each interface.
		/// </summary>
		extern int IJpegFile2.Quality
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In]
			set;
		}

		extern string IJpegFile2.RendarioXmlPrivateData
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern Exif IJpegFile2.Exif
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}

		/// <summary>
		/// A call like `file.OpenForReading(path)` on the class binds to this one-argument
		/// overload, because C# prefers a candidate that needs no optional argument filled in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path);

		/// <summary>
		/// Close for IJpegFile is explicit, so it is a separate member from the class's public
		/// Close.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJpegFile.Close();

		extern int IJpegFile.Quality
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In]
			set;
		}

		extern string IJpegFile.RendarioXmlPrivateData
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}

		extern Exif IJpegFile.Exif
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}
	}
	/// <summary>
	/// It has the same create-through-COM behaviour as the JPEG class, with the image, labels and
	/// image collection exposed only through IMrcFile.
	/// </summary>
	[Guid("75B787ED-74CE-4643-A667-8C2D2378E127"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MrcFileClass : IMrcFile2, MrcFile, IMrcFile
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Close();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMrcFile.OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMrcFile.OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMrcFile.Close();

		extern RawImageLib.IRawImage2 IMrcFile.Image
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}

		/// <summary>
		/// Labels and Images have no setter, so IMrcFile callers can read these collections but
		/// cannot replace them.
		/// </summary>
		extern IStringCollection IMrcFile.Labels
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IImageCollection IMrcFile.Images
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Its single member is an extern call with a DispId, answered by the native image object.
	/// </summary>
	[Guid("932D34BA-22CF-4B05-B997-21329863DD22"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MrcImageClass : IMrcImage, MrcImage
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		public virtual extern bool HasExtendedHeader();
	}
	/// <summary>
	/// The implicit numbering makes None 0 and Adam7 1.
	/// </summary>
	public enum PNGInterlace
	{
		PNGInterlace_None,
		PNGInterlace_Adam7
	}
	/// <summary>
	/// It follows the JPEG class pattern: DispId-numbered members with an optional flags argument,
	/// plus one-argument open overloads.
	/// </summary>
	[Guid("E5AFCADF-0AD3-4EED-97CA-5D8D67CA1329"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RawFileClass : IRawFile2, RawFile, IRawFile
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Close();

		/// <summary>
		/// Calls that give only a path bind here and not to the flags overload above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRawFile.Close();
	}
	/// <summary>
	/// It exposes only open and close, each with a DispId and a flags argument that defaults to 0.
	/// </summary>
	[Guid("13D0BA03-902E-4AA2-AE40-921C11350FAD"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class SerFileClass : ISerFile, SerFile
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern void Close();
	}
}
