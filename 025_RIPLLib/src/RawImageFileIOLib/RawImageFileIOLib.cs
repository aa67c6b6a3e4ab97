/*
 * Declares COM interop types for image files: creatable DAT and BMP coclasses, the file interfaces
 * they implement, open flags, and an image collection. The file interfaces share DispIds 1, 2 and
 * 3 for OpenForReading, OpenForWriting and Close. IBmpFile2 adds an Image property carrying a
 * RawImageLib.IRawImage2. Every member body is supplied by the runtime, which forwards to the COM
 * object. Derived interfaces redeclare base members with `new` so that each one has them in its
 * own vtable.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageFileIOLib
{


    /// <summary>
    /// With ComImport and FCanCreate, `new DatFileClass()` activates the COM class with this Guid.
    /// ClassInterfaceType.None means callers reach members only through the implemented interfaces.
    /// </summary>
    [Guid("65B9DCA4-C080-46F6-8D25-75A0B1AF859E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class DatFileClass : IDatFile, DatFile
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no IL body; the runtime provides
        /// a stub that calls the COM object. A flags value of 0 equals both FileOpenFlags_None and
        /// FileOpenFlags_FailIfExists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        /// <summary>
        /// flags is an int, so a FileOpenFlags value must be cast, for example
        /// (int)FileOpenFlags.FileOpenFlags_OverWriteExisting, which is 1.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Close();
    }


    /// <summary>
    /// The class implements three BMP interface versions. The public members with flags serve
    /// IBmpFile3 and BmpFile, the explicit members serve IBmpFile2, and the one-parameter overloads
    /// serve IBmpFile.
    /// </summary>
    [Guid("207B8018-D3DC-45C4-910B-DA2F77B43087")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class BmpFileClass : IBmpFile3, BmpFile, IBmpFile2, IBmpFile
    {
        /// <summary>
        /// A call such as OpenForReading(path) binds to the one-parameter overload below, because
        /// C# prefers the candidate that needs no default arguments. To reach this method, pass
        /// flags explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Close();
        /// <summary>
        /// These are explicit implementations, reachable only through an IBmpFile2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBmpFile2.OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBmpFile2.OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBmpFile2.Close();

        /// <summary>
        /// Image exists only on IBmpFile2, so a BmpFileClass reference must be cast to IBmpFile2 to
        /// read or set it.
        /// </summary>
        extern RawImageLib.IRawImage2 IBmpFile2.Image
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// These overloads take no flags and satisfy IBmpFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// Close through an IBmpFile reference lands here, while the public Close above serves the
        /// other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBmpFile.Close();
    }

    /// <summary>
    /// FileOpenFlags_None and FileOpenFlags_FailIfExists are both 0, so they cannot be told apart.
    /// The default flags value of 0 selects that behaviour.
    /// </summary>
    public enum FileOpenFlags
    {
        FileOpenFlags_None = 0,
        FileOpenFlags_FailIfExists = 0,
        FileOpenFlags_OverWriteExisting = 1
    }

    /// <summary>
    /// COM interop does not lay out inherited members in a ComImport interface's vtable, so base
    /// members are redeclared here with `new`, in slot order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("4A668018-0BD1-496C-87C6-7B064B9512B9")]
    [ComImport()]
    public interface IBmpFile : IImageFile
    {
        [DispId(1)]
        new void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(2)]
        new void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(3)]
        new void Close();
    }


    /// <summary>
    /// The three methods and Image (DispId 4) are redeclared so they occupy this interface's own
    /// vtable slots.
    /// </summary>
    [ComImport()]
    [Guid("F1956581-3A49-41F1-AE79-A98AC49B87DA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBmpFile2 : IImageFile2
    {

        [DispId(1)]
        new void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

        [DispId(2)]
        new void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);

        [DispId(3)]
        new void Close();

        [DispId(0x4)]
        new RawImageLib.IRawImage2 Image
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x4)]
            get;
            [DispId(0x4)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

    }

    /// <summary>
    /// Only the three methods are redeclared here, not Image.
    /// </summary>
    [Guid("4DA796F2-7670-4135-8543-144601324064")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBmpFile3 : IBmpFile2
    {
        [DispId(1)]
        new void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [DispId(2)]
        new void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [DispId(3)]
        new void Close();
    }

    /// <summary>
    /// This interface uses the same DispIds 1 to 3 as the BMP interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("C258007E-5F40-4283-A644-4A6092822931")]
    [ComImport()]
    public interface IDatFile : IImageFile2
    {
        [DispId(1)]
        new void OpenForReading([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [DispId(2)]
        new void OpenForWriting([In, MarshalAs(UnmanagedType.BStr)] string path, [In] int flags = 0);
        [DispId(3)]
        new void Close();
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("291752CE-CCB9-45FC-935C-62B25A2870A0")]
    public interface IImageCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the COM enumerator as
        /// an IEnumerator, so foreach works over the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this indexer the default member, so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0)]
        RawImageLib.IRawImage2 this[[In] int index] {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }

    [DispId(0x60020002)]
        int Count
        {
            [DispId(0x60020002)]
            get;
        }

        [DispId(0x60020003)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIRawImage);
    }
}
