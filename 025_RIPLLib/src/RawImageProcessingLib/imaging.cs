/*
 * Declares the managed side of COM objects for image profiling, statistics, image collections,
 * live capture and video file reading, so that .NET code can create and call them without any
 * managed method bodies. Each [ComImport] class is created from its Guid. Its extern members have
 * no C# body: the runtime turns each call into a call on the COM object through the matching
 * interface. Public members and explicit interface members on the same class reach the same
 * object, so state set through one reference is seen through any other. No call order is checked
 * on this side.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RawImageProcessingLib
{
    /// <summary>
    /// Creating an instance with new asks COM for the object registered under this Guid.
    /// ClassInterfaceType.None means no class interface is generated, so calls go only through the
    /// listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("3636FD47-0FED-4D70-81C3-A3C5FE1C8CCB")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProfilerClass : IProfiler2, Profiler, IProfiler
    {
        /// <summary>
        /// DispId 1004 is the dispatch id late-bound callers use for Disconnect. StatClass uses the
        /// same number, but dispatch ids are resolved per interface, so the two are not linked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Both coordinates cross as COM interface pointers and integrate as a 32-bit int. The
        /// returned Profile is a COM reference wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommonImaging.Profile Line([MarshalAs(UnmanagedType.Interface), In] CommonImaging.ICoordinate pI1, [MarshalAs(UnmanagedType.Interface), In] CommonImaging.ICoordinate pI2, [In] int integrate);
        /// <summary>
        /// Radial and Axial take no arguments, so the profile they return depends only on state the
        /// COM object already holds.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommonImaging.Profile Radial();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommonImaging.Profile Axial();
        /// <summary>
        /// These explicit implementations can be reached only through an IProfiler-typed reference.
        /// They call into the same object as the public members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProfiler.Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CommonImaging.Profile IProfiler.Line([MarshalAs(UnmanagedType.Interface), In] CommonImaging.ICoordinate pI1, [MarshalAs(UnmanagedType.Interface), In] CommonImaging.ICoordinate pI2, [In] int integrate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CommonImaging.Profile IProfiler.Radial();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CommonImaging.Profile IProfiler.Axial();
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("95DBED1D-02DE-4A2C-899E-2753385C1FA4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RawImageCollectionClass : IRawImageCollection2, RawImageCollection, IRawImageCollection, IEnumerable
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The result arrives as whatever
        /// boxed value or reference the COM side stored, so check its type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIRawImage);
        /// <summary>
        /// DispId -4 is the standard id for the enumerator member, which is what lets foreach work.
        /// The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, so each item
        /// comes back as an object converted from a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Count exists only as an explicit IRawImageCollection member, so a
        /// RawImageCollectionClass reference must be cast to that interface to read it.
        /// </summary>
        extern int IRawImageCollection.Count {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// This overload takes the older IRawImage interface. C# chooses between it and the
        /// IRawImage2 overload by the static type of the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage pIRawImage);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IRawImageCollection.GetEnumerator();
        extern IEnumerator IRawImageCollection._NewEnum {[MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), In] set;}
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RawImageProcessingLib._IStatEvents\0")]
    [Guid("D1B94EA7-1E13-47FF-AB1C-CE22D6D52200")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class StatClass : IStat2, Stat, _IStatEvents_Event, IStat
    {
        /// <summary>
        /// Disconnect is reachable both here and through IStat; both reach the same COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IStat.Disconnect();
        /// <summary>
        /// Every statistic is an explicit IStat member, so callers need an IStat reference. Nothing
        /// is cached on the managed side, so each read is a fresh call into the COM object.
        /// </summary>
        extern double IStat.Minimum {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        extern double IStat.Maximum {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        extern double IStat.Average {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// RangeMin and RangeMax are read-only here, like the values above.
        /// </summary>
        extern double IStat.RangeMin {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        extern double IStat.RangeMax {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// HistogramSize can be set as well as read. It crosses as a plain 32-bit int, and no range
        /// is checked on this side.
        /// </summary>
        extern int IStat.HistogramSize {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
        /// <summary>
        /// Histogram comes back as a Profile interface, the same type the profiler methods return.
        /// </summary>
        extern CommonImaging.Profile IStat.Histogram {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}
        /// <summary>
        /// Area is read and set as an IRectangle interface pointer passed to and from the COM
        /// object.
        /// </summary>
        extern CommonImaging.IRectangle IStat.Area {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;}
        extern double IStat.SumSquares {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// SampleRatio is a read-write 32-bit int, with no range checked on this side.
        /// </summary>
        extern int IStat.SampleRatio {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;}
    }

    /// <summary>
    /// This is the event source interface named in StatClass's ComSourceInterfaces attribute.
    /// InterfaceIsIDispatch means the COM object calls the sink through IDispatch::Invoke, so the
    /// DispId below must match the id the object fires.
    /// </summary>
    [ComImport]
    [Guid("59A67B2A-5FB6-4703-AC9D-5C091DA2E00F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IStatEvents
    {
        /// <summary>
        /// DispId 1 is the id the COM object invokes to report a stats change. No arguments are
        /// carried.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnStatsChanged();
    }
    /// <summary>
    /// The handler type for OnStatsChanged takes no arguments. ComVisible(false) keeps it out of
    /// what is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IStatEvents_OnStatsChangedEventHandler();
}

namespace RawImageStreamIOLib
{
    /// <summary>
    /// Connect, Start and Stop are public here. ForceGrey and Image are reachable only through
    /// ICapturer.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B4C5C134-C4BA-4ACE-AFE8-0EA3C119B0B9")]
    public class CapturerClass : ICapturer2, Capturer, RawImageStreamIOLib.ICapturer
    {
        /// <summary>
        /// C# fills in the deviceName default at each call site, so a caller gets the default
        /// declared on the type it calls through. Either way the name crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Connect([MarshalAs(UnmanagedType.BStr), In] string deviceName = "");
        
        /// <summary>
        /// When the COM method returns a failing HRESULT, the runtime throws it as an exception,
        /// because these signatures do not preserve the HRESULT.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Stop();
        /// <summary>
        /// In COM interop a bool on an interface member is marshaled as a VARIANT_BOOL by default.
        /// </summary>
        extern bool RawImageStreamIOLib.ICapturer.ForceGrey {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set;}
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.ICapturer.Connect([MarshalAs(UnmanagedType.BStr), In] string deviceName = "");
        /// <summary>
        /// Image returns the COM object's IRawImage reference and has only a getter.
        /// </summary>
        extern RawImageLib.IRawImage RawImageStreamIOLib.ICapturer.Image {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.ICapturer.Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.ICapturer.Stop();
    }
    /// <summary>
    /// FDual with FDispatchable lets callers bind early through the vtable or late through
    /// IDispatch with these DispIds. ForceGrey's getter and setter share one id.
    /// </summary>
    [Guid("EA78E109-9EF9-4795-B04F-A262F23735A4")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    [ComImport]
    public interface ICapturer
    {
        [DispId(1610743808)]
        bool ForceGrey { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] set;}

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Connect([MarshalAs(UnmanagedType.BStr), In] string deviceName = "");

        [DispId(1610743811)]
        RawImageLib.IRawImage Image { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)] [return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }

    /// <summary>
    /// This interface carries only Connect, Start and Stop, with the same DispIds as in ICapturer.
    /// </summary>
    [ComImport]
    [Guid("5CC09D6C-721D-4E3B-92F2-3C8F4CF0FE13")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface ICapturer2
    {
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([MarshalAs(UnmanagedType.BStr), In] string deviceName = "");

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }

    /// <summary>
    /// Name is read and written as a BSTR, so the marshaler converts between string and BSTR in
    /// both directions.
    /// </summary>
    [ComImport]
    [Guid("9AA1D399-F122-449A-B6C5-26F4D568C7A1")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IRawImageSource
    {
        [DispId(1610743808)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] [param: In, MarshalAs(UnmanagedType.BStr)] set;}
    }

    /// <summary>
    /// Here Close takes the id that ICapturer uses for Start, and Start takes the id ICapturer uses
    /// for Stop. Ids are resolved per interface, so a late-bound caller must use the ids of the
    /// interface it actually holds.
    /// </summary>
    [ComImport]
    [Guid("BC49BF50-BFBB-49CA-B0F9-2641E65D7131")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IVideoGrabber
    {
        [DispId(1610743808)]
        bool ForceGrey { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)] set;}

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenForReading([MarshalAs(UnmanagedType.BStr), In] string fileName);

        [DispId(1610743811)]
        RawImageLib.IRawImage Image { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)] [return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();

        /// <summary>
        /// Seek passes its position by value as a double. No range is checked on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void Seek(double seconds);

        /// <summary>
        /// Duration is read-only and is reachable only through this interface, not IVideoGrabber2.
        /// </summary>
        [DispId(1610743817)]
        double Duration { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743817)] get;}
    }

    /// <summary>
    /// This interface lacks ForceGrey, Image and Duration. Those are reached only through
    /// IVideoGrabber.
    /// </summary>
    [ComImport]
    [Guid("727D072A-A289-48D0-ADC0-AEFBA85222A6")]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IVideoGrabber2
    {
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenForReading([MarshalAs(UnmanagedType.BStr), In] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void Start();

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Seek(double seconds);
    }

    /// <summary>
    /// This class has no public members of its own. Name is reached only through IRawImageSource.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("23CE76FD-FDAC-4770-91D8-3DBEF80B8A84")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RawImageSourceClass : IRawImageSource2, RawImageSource, RawImageStreamIOLib.IRawImageSource
    {
        extern string RawImageStreamIOLib.IRawImageSource.Name {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;}
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A5257C12-99D7-4ACB-B01B-A5DE515E2E76")]
    public class VideoGrabberClass : IVideoGrabber2, VideoGrabber, RawImageStreamIOLib.IVideoGrabber
    {
        /// <summary>
        /// The public methods use the same DispIds as IVideoGrabber2 and IVideoGrabber for the same
        /// names.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenForReading([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Start();
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pause();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Seek(double seconds);
        /// <summary>
        /// ForceGrey, Image and Duration exist only as explicit IVideoGrabber members. The other
        /// explicit members reach the same COM methods as the public ones above.
        /// </summary>
        extern bool RawImageStreamIOLib.IVideoGrabber.ForceGrey {[MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set;}
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.IVideoGrabber.OpenForReading([MarshalAs(UnmanagedType.BStr), In] string fileName);
        extern RawImageLib.IRawImage RawImageStreamIOLib.IVideoGrabber.Image {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.IVideoGrabber.Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.IVideoGrabber.Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.IVideoGrabber.Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.IVideoGrabber.Pause();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void RawImageStreamIOLib.IVideoGrabber.Seek(double seconds);
        extern double RawImageStreamIOLib.IVideoGrabber.Duration {[MethodImpl(MethodImplOptions.InternalCall)] get;}
    }
}
