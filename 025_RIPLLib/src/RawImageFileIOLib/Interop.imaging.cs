#pragma warning disable CS1591

namespace RawImageFileIOLib
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4160 is FDispatchable (0x1000) plus FDual (0x40). With no InterfaceType
    /// attribute, a ComImport interface is treated as dual, so each member is reached both through
    /// its vtable slot, in declaration order, and through IDispatch by its DispId. Reordering,
    /// inserting or removing members shifts the slots, and calls then land on the wrong native
    /// method.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("03374DBB-129A-4285-8651-6E0FEB130AF7")]
    [ComImportAttribute()]
    public interface IImageFile
    {
        
        /// <summary>
        /// The path is marshaled as a COM BSTR, the string type that IDispatch callers also use.
        /// </summary>
        [DispIdAttribute(1)]
        void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [DispIdAttribute(2)]
        void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [DispIdAttribute(3)]
        void Close();
    }
    
    /// <summary>
    /// This interface has its own IID, so an object may answer QueryInterface for IImageFile
    /// without supporting this one. The default of zero for flags is compiled into each C# call
    /// site that omits the argument.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("07821151-9D58-42BF-9377-2DAF69852E9F")]
    [ComImportAttribute()]
    public interface IImageFile2
    {
        
        [DispIdAttribute(1)]
        void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(2)]
        void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(3)]
        void Close();
    }
    
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("2D25AA52-4681-4865-A550-A277DD203EE6")]
    [ComImportAttribute()]
    public interface IImageFileFactory
    {
        
        /// <summary>
        /// The result comes back as a COM interface pointer wrapped by the runtime, and a null
        /// pointer arrives as null.
        /// </summary>
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageFile OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageFile OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path);
    }
    
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("E8E9EBB8-481E-4177-95CB-6983FEDB9D79")]
    [ComImportAttribute()]
    public interface IImageFileFactory2
    {
        
        /// <summary>
        /// Same shape as IImageFileFactory, but it forwards flags and returns the flags-aware
        /// IImageFile2.
        /// </summary>
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageFile2 OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageFile2 OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
    }
    
    /// <summary>
    /// COM interop does not place inherited members in a derived interface's vtable. The three
    /// IImageFile methods are therefore redeclared with new, first and in base order, to fill the
    /// slots that come before Quality.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("D1864D1C-9765-49D0-9BD7-18F6C099986E")]
    [ComImportAttribute()]
    public interface IJpegFile : IImageFile
    {
        
        [DispIdAttribute(1)]
        new void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [DispIdAttribute(2)]
        new void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [DispIdAttribute(3)]
        new void Close();
        
        /// <summary>
        /// The DispId sits on the property and on each accessor, so late-bound calls by id reach
        /// the same getter and setter. No range check on the int happens on the managed side.
        /// </summary>
        [DispId(1001)]
        
        int Quality
        {
            [DispId(1001)]
            get;
            [DispId(1001)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// IJpegFile2 uses the same DispId for this property, so a dispatch caller can use one id
        /// for either interface.
        /// </summary>
        [DispId(1610809346)]
        
        string RendarioXmlPrivateData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610809346)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610809346)]
            set;
        }
        
        /// <summary>
        /// Exif is passed as an interface pointer both ways. Its DispId differs from the Exif
        /// property on the PNG interfaces (1004), so late-bound callers cannot reuse one id across
        /// formats.
        /// </summary>
        [DispId(1610809348)]
        
        Exif Exif
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610809348)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610809348)]
            set;
        }
    }

    /// <summary>
    /// This interface is built on IImageFile2 rather than IJpegFile, so it carries the flags-taking
    /// open methods. The base methods are redeclared first, then Image at DispId 4, then the JPEG
    /// members with the ids IJpegFile uses.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("2E08D34C-F806-4B63-9185-68F4B8ADBAED")]
    [ComImportAttribute()]
    public interface IJpegFile2 : IImageFile2
    {
        
        [DispIdAttribute(1)]
        new void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(2)]
        new void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(3)]
        new void Close();
        
        /// <summary>
        /// The type comes from the RawImageLib interop namespace and crosses as a COM interface
        /// pointer in both directions.
        /// </summary>
        [DispIdAttribute(4)]
        
        RawImageLib.IRawImage2 Image
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            set;
        }
        
        [DispIdAttribute(1001)]
        
        int Quality
        {
            [DispIdAttribute(1001)]
            get;
            [param: In()]
            [DispIdAttribute(1001)]
            set;
        }
        
        [DispIdAttribute(1610809346)]
        
        string RendarioXmlPrivateData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(1610809346)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(1610809346)]
            set;
        }
        
        [DispIdAttribute(1610809348)]
        
        Exif Exif
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1610809348)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1610809348)]
            set;
        }
    }
    
    /// <summary>
    /// Only the three IImageFile2 methods are redeclared here, under a new IID. Casting a wrapper
    /// to this type triggers a QueryInterface for that IID.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("C7A54EA6-40FD-4906-9A2D-2D8423074C4B")]
    [ComImportAttribute()]
    public interface IJpegFile3 : IJpegFile2
    {
        
        [DispIdAttribute(1)]
        new void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(2)]
        new void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(3)]
        new void Close();
    }
    
    /// <summary>
    /// Image and the two collections follow the redeclared base methods. Labels and Images have
    /// getters only, so callers cannot replace either collection through this interface.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("9EBD7DD8-DDEB-4233-8F33-FCA6617C168E")]
    [ComImportAttribute()]
    public interface IMrcFile : IImageFile2
    {
        
        [DispIdAttribute(1)]
        new void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(2)]
        new void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(3)]
        new void Close();
        
        [DispIdAttribute(4)]
        
        RawImageLib.IRawImage2 Image
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            set;
        }
        
        [DispIdAttribute(1610809344)]
        
        IStringCollection Labels
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1610809344)]
            get;
        }
        
        [DispIdAttribute(1610809345)]
        
        IImageCollection Images
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1610809345)]
            get;
        }
    }

    /// <summary>
    /// Only the three base methods are declared, under their own IID. No Image or collection
    /// members are reachable through this interface.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("B2973EB2-2E38-4ACF-A0B8-39308F204B2A")]
    [ComImportAttribute()]
    public interface IMrcFile2 : IImageFile2
    {
        
        [DispIdAttribute(1)]
        new void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(2)]
        new void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(3)]
        new void Close();
    }
    
    
    /// <summary>
    /// With no MarshalAs, a bool return in a COM interface method is marshaled as VARIANT_BOOL.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("2C6DA994-11E0-42B9-B40B-0CB8D392F180")]
    [ComImportAttribute()]
    public interface IMrcImage
    {
        
        [DispIdAttribute(1610743808)]
        bool HasExtendedHeader();
    }

    /// <summary>
    /// The interface extends IEnumerable, so foreach works over it. Its slots run GetEnumerator,
    /// indexer, Count, Add.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("92026E29-357B-4B5E-AD0D-671D3A96729E")]
    [ComImportAttribute()]
    public interface IMrcImageCollection : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the native IEnumVARIANT in a
        /// .NET IEnumerator, which is what lets foreach walk the items. The assembly-qualified
        /// marshaler name must resolve to a loadable CustomMarshalers assembly at run time.
        /// </summary>
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes this the default member, so script callers can write collection(index).
        /// No bounds check happens on the managed side.
        /// </summary>
        [DispIdAttribute(0)]
        
        MrcImage this[[In()] int index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(0)]
            get;
        }
        
        [DispIdAttribute(1610743810)]
        
        int Count
        {
            [DispIdAttribute(1610743810)]
            get;
        }
        
        /// <summary>
        /// pIHeader defaults to null, so an image can be added without an extended header. A null
        /// managed reference goes across as a null interface pointer.
        /// </summary>
        [DispIdAttribute(1610743811)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In()] [MarshalAs(UnmanagedType.Interface)] MrcExtendedHeader pIHeader = null);
    }
    
    /// <summary>
    /// IPngFile follows the same redeclare-then-extend pattern as IJpegFile, on the flagless base.
    /// Its own members take DispIds 1001 through 1005.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("100523FA-7ABE-43B5-9191-27EDF5E34E95")]
    [ComImportAttribute()]
    public interface IPngFile : IImageFile
    {
        
        [DispIdAttribute(1)]
        new void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [DispIdAttribute(2)]
        new void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [DispIdAttribute(3)]
        new void Close();
        
        [DispIdAttribute(1001)]
        
        int Compression
        {
            [DispIdAttribute(1001)]
            get;
            [param: In()]
            [DispIdAttribute(1001)]
            set;
        }
        
        /// <summary>
        /// The enum value marshals as its underlying integer.
        /// </summary>
        [DispIdAttribute(1002)]
        
        PNGInterlace Interlace
        {
            [DispIdAttribute(1002)]
            get;
            [param: In()]
            [DispIdAttribute(1002)]
            set;
        }
        
        /// <summary>
        /// Like HasExtendedHeader, this bool crosses as VARIANT_BOOL in both directions.
        /// </summary>
        [DispIdAttribute(1003)]
        
        bool ProgressiveDecoding
        {
            [DispIdAttribute(1003)]
            get;
            [param: In()]
            [DispIdAttribute(1003)]
            set;
        }
        
        [DispIdAttribute(1004)]
        
        Exif Exif
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1004)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1004)]
            set;
        }
        
        /// <summary>
        /// The XMP text travels as a BSTR both ways.
        /// </summary>
        [DispIdAttribute(1005)]
        
        string XMPData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(1005)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(1005)]
            set;
        }
    }

    /// <summary>
    /// IPngFile2 mirrors IPngFile on the flags-taking base but inserts Image at DispId 4 before the
    /// PNG members. As a result, its vtable slots after Close differ from IPngFile's even where the
    /// DispIds match.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("67ABF115-A9CE-4073-8B5C-B3CE9081B0E5")]
    [ComImportAttribute()]
    public interface IPngFile2 : IImageFile2
    {
        
        [DispIdAttribute(1)]
        new void OpenForReading([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(2)]
        new void OpenForWriting([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] int flags = 0);
        
        [DispIdAttribute(3)]
        new void Close();
        
        [DispIdAttribute(4)]
        
        RawImageLib.IRawImage2 Image
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(4)]
            set;
        }
        
        [DispIdAttribute(1001)]
        
        int Compression
        {
            [DispIdAttribute(1001)]
            get;
            [param: In()]
            [DispIdAttribute(1001)]
            set;
        }
        
        [DispIdAttribute(1002)]
        
        PNGInterlace Interlace
        {
            [DispIdAttribute(1002)]
            get;
            [param: In()]
            [DispIdAttribute(1002)]
            set;
        }
        
        [DispIdAttribute(1003)]
        
        bool ProgressiveDecoding
        {
            [DispIdAttribute(1003)]
            get;
            [param: In()]
            [DispIdAttribute(1003)]
            set;
        }
        
        [DispIdAttribute(1004)]
        
        Exif Exif
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1004)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispIdAttribute(1004)]
            set;
        }
        
        [DispIdAttribute(1005)]
        
        string XMPData
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(1005)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispIdAttribute(1005)]
            set;
        }
    }
}
