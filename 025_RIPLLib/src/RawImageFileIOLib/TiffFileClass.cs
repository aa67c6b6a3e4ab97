/*
 * Wraps a native COM class that reads and writes TIFF files, so managed code can create it with
 * new and call it like an ordinary object. Every member is extern with InternalCall, so no managed
 * body exists: the runtime forwards each call to the native object through the COM interface that
 * the member implements. The same open, close, image, private-data and Exif operations appear
 * several times because each implemented interface has its own vtable, and each copy binds to that
 * interface's slot. Nothing here enforces an order of calls, such as opening before reading Image,
 * so any such rule is up to the native object.
 */
namespace RawImageFileIOLib {
    /// <summary>
    /// Because of ComImport, new TiffFileClass() calls CoCreateInstance with this GUID as the
    /// CLSID, so the GUID must match the registered native class exactly or construction throws a
    /// COMException. TypeLibType 2 is the FCanCreate flag. ClassInterfaceType.None means no class
    /// interface is generated, so every call goes through one of the listed interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("DFB72A31-2B2D-4DE5-B824-B533A7E47554")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TiffFileClass : ITiffFile3, TiffFile, ITiffFile2, ITiffFile {
        
        /// <summary>
        /// The path is marshalled as a BSTR, and a null string arrives as a null BSTR that the
        /// native side must handle. The flags default of 0 is filled in at the C# call site only,
        /// so a caller holding an interface reference gets that interface's default, not this one.
        /// DispId 1 lets late-bound IDispatch callers reach this same entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void OpenForReading([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [global::System.Runtime.InteropServices.InAttribute()] int flags = 0);
        
        /// <summary>
        /// The path crosses the boundary the same way as in OpenForReading. Whether an existing
        /// file is replaced, and what flags values mean, is decided natively and cannot be read
        /// from this declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void OpenForWriting([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [global::System.Runtime.InteropServices.InAttribute()] int flags = 0);
        
        /// <summary>
        /// Marshal.ReleaseComObject only releases the COM reference and does not invoke this
        /// method, so any cleanup the native side ties to Close needs this explicit call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Close();
        
        /// <summary>
        /// This explicit binding gives a caller holding an ITiffFile2 reference that interface's
        /// own vtable slot, separate from the slot used by the public method with the same
        /// signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ITiffFile2.OpenForReading([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [global::System.Runtime.InteropServices.InAttribute()] int flags = 0);
        
        /// <summary>
        /// This is the ITiffFile2 slot for opening a file for writing, with the same BSTR path and
        /// default flags as the public method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ITiffFile2.OpenForWriting([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [global::System.Runtime.InteropServices.InAttribute()] int flags = 0);
        
        /// <summary>
        /// A caller holding ITiffFile2 closes the file through this slot rather than through the
        /// public Close.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ITiffFile2.Close();
        
        /// <summary>
        /// Image is passed as an IRawImage2 interface pointer in both directions. The setter hands
        /// the native side a reference to the caller's image object, and the getter wraps whatever
        /// object the native side returns.
        /// </summary>
        extern global::RawImageLib.IRawImage2 ITiffFile2.Image {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter's value is marked In only, so nothing is marshalled back to the caller.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Each of the four private-data properties moves text as a BSTR in both directions. This
        /// side has no length or format check, so any limit on the content lives in the native
        /// object.
        /// </summary>
        extern string ITiffFile2.RendarioXlPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RendarioXpPrivateData has the same BSTR get and set contract as RendarioXlPrivateData,
        /// bound to its own ITiffFile2 slot.
        /// </summary>
        extern string ITiffFile2.RendarioXpPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RendarioXtPrivateData also moves text as a BSTR, through its own ITiffFile2 slot.
        /// </summary>
        extern string ITiffFile2.RendarioXtPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RendarioXmlPrivateData has the same BSTR contract as the other three private-data
        /// properties.
        /// </summary>
        extern string ITiffFile2.RendarioXmlPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Exif is exchanged as an interface pointer, so the setter accepts any object of the Exif
        /// type and the native side receives only its interface.
        /// </summary>
        extern global::RawImageFileIOLib.Exif ITiffFile2.Exif {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// These public one-argument overloads take no flags value at all, so a caller that needs
        /// flags must use the two-argument form.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenForReading([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenForWriting([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// ITiffFile.Close is bound explicitly, apart from the public Close, so a caller holding
        /// ITiffFile is dispatched through that interface's own slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ITiffFile.Close();
        
        /// <summary>
        /// The ITiffFile copies of the private-data properties use the same BSTR attributes as the
        /// ITiffFile2 ones, so the text crosses the boundary the same way whichever interface the
        /// caller holds.
        /// </summary>
        extern string ITiffFile.RendarioXlPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RendarioXpPrivateData is reached here through ITiffFile's slot.
        /// </summary>
        extern string ITiffFile.RendarioXpPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RendarioXtPrivateData is reached here through ITiffFile's slot.
        /// </summary>
        extern string ITiffFile.RendarioXtPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RendarioXmlPrivateData is reached here through ITiffFile's slot.
        /// </summary>
        extern string ITiffFile.RendarioXmlPrivateData {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Exif is reached here through ITiffFile and marshalled as an interface pointer, as in the
        /// ITiffFile2 version.
        /// </summary>
        extern global::RawImageFileIOLib.Exif ITiffFile.Exif {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }
}
