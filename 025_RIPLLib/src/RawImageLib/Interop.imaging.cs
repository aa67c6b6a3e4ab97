/*
 * These are managed declarations of COM types for raw image buffers and the filters that work on
 * them, so .NET code can call into an unmanaged component through the runtime's interop layer.
 * None of the extern members has a C# body. Each InternalCall member is routed by the runtime to
 * the COM object identified by the class or interface GUID, either through its vtable or through
 * IDispatch with the given DispId. An image hands out read and write accessors that return raw
 * addresses, and event handlers subscribe to receive OnImageUpdate with a dirty rectangle. The
 * FFT, profiler and statistics filter interfaces all inherit Disconnect at DispId 1004 from a base
 * filter interface.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RawImageLib {

    /// <summary>
    /// A coclass that implements both IRawImage2 and IRawImage. Members that appear in both
    /// interfaces with different return types are implemented explicitly for IRawImage. A plain
    /// RawImageRDClass reference therefore reaches the IRawImage2 versions, and you must cast to
    /// IRawImage to get its Clone, GetWriteAccess and Descriptor.
    /// </summary>
    [ComImport]
    [Guid("6B42B717-900C-4FEC-86BD-C0781524E0CB")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RawImageRDClass : IRawImage2, RawImageRD, IRawImage {
        
        /// <summary>
        /// The rectangle is passed by reference, so the native side gets a pointer to the caller's
        /// tagRECT, and the struct's field layout must match what it expects. If prescale is
        /// omitted, the marshalled default of 1.0 is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReadAccessor GetReadAccess([In] ref tagRECT pRect, [Optional][DefaultParameterValue(1d)] double prescale);
        
        /// <summary>
        /// This overload passes no rectangle or prescale, so the COM object alone decides what
        /// region the returned accessor covers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReadAccessor GetReadAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WriteAccessor GetWriteAccess();
        
        /// <summary>
        /// The access argument is marshalled as the type library's RawImageAccess alias. The clone
        /// is returned as IRawImage2, whereas the explicit IRawImage.Clone below returns IRawImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRawImage2 Clone([In][ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);
        
        /// <summary>
        /// If mode is omitted, EventMode.RawImage_Asynchronous is sent. To stop callbacks, the same
        /// handler object has to be passed later to Unsubscribe.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Subscribe([In][MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [Optional][DefaultParameterValue(EventMode.RawImage_Asynchronous)][ComAliasName("RawImageLib.EventMode")] EventMode mode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unsubscribe([In][MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);
        
        /// <summary>
        /// This calls the COM object's own Dispose method. It does not release the runtime callable
        /// wrapper, which still holds its reference until it is collected or released through
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
        
        /// <summary>
        /// The descriptor is reachable only through an IRawImage reference, because it is declared
        /// only as an explicit IRawImage member here.
        /// </summary>
        extern RawImageDescriptor IRawImage.Descriptor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern WriteAccessor IRawImage.GetWriteAccess();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRawImage IRawImage.Clone([In][ComAliasName("RawImageLib.RawImageAccess")] RawImageAccess access);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRawImage.Subscribe([In][MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler, [Optional][DefaultParameterValue(EventMode.RawImage_Asynchronous)][ComAliasName("RawImageLib.EventMode")] EventMode mode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRawImage.Unsubscribe([In][MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);
    }

    /// <summary>
    /// A creatable coclass for the stub side. It exposes a Subscribe without a mode argument and a
    /// GetData that fills data for a rectangle.
    /// </summary>
    [ComImport]
    [Guid("3F5CE5FF-74CB-4154-A0A0-8639CD088947")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RawImageStubClass : IRawImageStub, RawImageStub {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Subscribe([In][MarshalAs(UnmanagedType.Interface)] IRawImageEvents pIHandler);
        
        /// <summary>
        /// The rectangle goes by reference and size is passed as a plain int. The data argument is
        /// an out byte, so the callee receives the address of the caller's byte variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetData([In] ref tagRECT pRect, [In] int size, out byte data);
    }

    [ComImport]
    [Guid("BCB28B87-72F3-4C3D-B7C6-94F706029901")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReadAccessorClass : IReadAccessor, ReadAccessor {
        
        /// <summary>
        /// PreserveSig makes the raw native return value come back as the IntPtr instead of an
        /// HRESULT being turned into an exception, so failures do not throw here. Offset defaults
        /// to 0 when omitted. The runtime does not track the returned address, so the accessor
        /// should stay referenced while the pointer is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern IntPtr Ptr([Optional][DefaultParameterValue(0)] int Offset);
    }

    [ComImport]
    [Guid("6B776DF9-53BA-4FC0-A3F1-DDB7D2150132")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class WriteAccessorClass : IWriteAccessor, WriteAccessor {
        
        /// <summary>
        /// This is the same pointer contract as the read accessor's Ptr, with Offset defaulting to
        /// 0 and no HRESULT-to-exception translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern IntPtr Ptr([Optional][DefaultParameterValue(0)] int Offset);
        
        /// <summary>
        /// The changed region is passed by reference as pDirty. Because the parameter is marked
        /// Optional on a COM import, C# callers may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invalidate([In][Optional] ref tagRECT pDirty);
    }

    /// <summary>
    /// This is a pure dispinterface, so calls arrive through IDispatch::Invoke. DispId 1 is the
    /// only thing that selects OnImageUpdate, and the method name plays no part.
    /// </summary>
    [ComImport]
    [Guid("310505BD-C414-4CD8-95F5-511226EE3D63")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRawImageEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnImageUpdate([In][MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pDirty);
    }

    /// <summary>
    /// This delegate has the same signature as OnImageUpdate. ComVisible(false) keeps it from being
    /// exposed back to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRawImageEvents_OnImageUpdateEventHandler([In][MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pDirty);

    /// <summary>
    /// The numeric values 0 and 1 are what crosses the COM boundary, so they must keep matching the
    /// native definitions.
    /// </summary>
    public enum __MIDL___MIDL_itf_RawImage_0000_0008_0001 {
        RawImage_Synchronous = 0,
        RawImage_Asynchronous = 1
    }

    /// <summary>
    /// Three levels are defined: read-only is 0, one writer is 1 and several writers is 2.
    /// </summary>
    public enum __MIDL___MIDL_itf_RawImage_0000_0008_0002 {
        RawImage_ReadOnly = 0,
        RawImage_SingleWriter = 1,
        RawImage_MultipleWriters = 2
    }

    /// <summary>
    /// Several names share a value. RawImage_Complex_Int and Reserved1 are both 9,
    /// RawImage_Complex_Int_Half and Reserved2 are both 11, RawImage_YUV and Reserved3 are both 6,
    /// RawImage_HSV and Reserved4 are both 7, and RawImage_Complex_Float_Half and
    /// RawImage_Complex_Float_Half_Even are both 12. Enum.ToString on such a value may return
    /// either name, so 9 can print as Reserved1 or as RawImage_Complex_Int. Compare these values
    /// numerically, not by their text.
    /// </summary>
    public enum __MIDL___MIDL_itf_RawImage_0000_0009_0001 {
        RawImage_Unsigned = 0,
        RawImage_Signed = 1,
        RawImage_Float = 2,
        RawImage_RGB = 3,
        RawImage_RGBA = 4,
        RawImage_BGR = 5,
        Reserved3 = 6,
        Reserved4 = 7,
        RawImage_Data = 8,
        Reserved1 = 9,
        RawImage_Complex_Float = 10,
        Reserved2 = 11,
        RawImage_Complex_Float_Half_Even = 12,
        RawImage_BGRA = 13,
        RawImage_Float_Vector2D = 14,
        RawImage_Float_Vector3D = 15,
        RawImage_Float_Vector4D = 16,
        RawImage_Complex_Float_Half_Odd = 17,
        
        RawImage_Complex_Int = 9,
        RawImage_Complex_Int_Half = 11,
        RawImage_YUV = 6,
        RawImage_HSV = 7,
        RawImage_Complex_Float_Half = 12
    }

    /// <summary>
    /// With sequential layout and 4-byte packing, the two ints take 8 bytes in the order x then y.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagPOINT {
        
        /// int
        public int x;
        
        /// int
        public int y;
    }

    /// <summary>
    /// This is a 16-byte struct whose field order left, top, right, bottom is what the native side
    /// reads when a tagRECT is passed by reference. Reordering the fields would shift every
    /// coordinate.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagRECT {
        
        /// int
        public int left;
        
        /// int
        public int top;
        
        /// int
        public int right;
        
        /// int
        public int bottom;
    }
}

namespace RawImageProcessingLib {

    /// <summary>
    /// A creatable coclass implementing both IFFT2 and IFFT. Disconnect and SetResultEncoding are
    /// public. Area, Direction, ResultEncoding and ResultBits are reachable only by casting to
    /// IFFT, because they are declared only as explicit IFFT members.
    /// </summary>
    [ComImport]
    [Guid("B435678E-DAE0-4A1D-854B-2158567021AD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FFTClass : IFFT2, FFT, IFFT {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Encoding and bit count are set in one call under DispId 3. They are read back separately
        /// through the IFFT properties ResultEncoding and ResultBits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SetResultEncoding([In][ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding Encoding, [In] int Bits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFFT.Disconnect();
        
        extern CommonImaging.IRectangle IFFT.Area {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Direction takes an FFTDirection value, which is 0 for forward and 1 for inverse.
        /// </summary>
        extern FFTDirection IFFT.Direction {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFFT.SetResultEncoding([In][ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding Encoding, [In] int Bits);
        
        [ComAliasName("RawImageLib.RawImageEncoding")]
        extern RawImageLib.RawImageEncoding IFFT.ResultEncoding {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("RawImageLib.RawImageEncoding")]
            get;
        }
        
        extern int IFFT.ResultBits {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    public enum FFTDirection {
        FFTDirection_Forward = 0,
        FFTDirection_Inverse = 1
    }

    /// <summary>
    /// This dual interface can be called either through its vtable or through IDispatch. For the
    /// vtable path the order in which members are declared here defines the slot order, so members
    /// must not be reordered or removed.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B021B34B-7B26-4260-AE75-561AD0B20D18")]
    public interface IFFT : IRawImageFilter {

        /// <summary>
        /// A ComImport interface must redeclare its base interface's members first, with new, so
        /// that Disconnect keeps the first vtable slot after IDispatch. DispId 1004 keeps
        /// late-bound calls pointing at the same method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        new void Disconnect();
        
        /// <summary>
        /// The region the filter works on is passed as a CommonImaging.IRectangle interface in both
        /// directions.
        /// </summary>
        [DispId(1)]
        CommonImaging.IRectangle Area {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(2)]
        FFTDirection Direction {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Encoding and bits go in together, and ResultEncoding and ResultBits below return what
        /// was last set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetResultEncoding([In][ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding Encoding, [In] int Bits);

        [DispId(4)]
        [ComAliasName("RawImageLib.RawImageEncoding")]
        RawImageLib.RawImageEncoding ResultEncoding {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: ComAliasName("RawImageLib.RawImageEncoding")]
            get;
        }
        
        [DispId(5)]
        int ResultBits {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }
    }

    /// <summary>
    /// This newer interface exposes only Disconnect and SetResultEncoding. Area and Direction still
    /// need IFFT.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ED0E7E6E-1C22-48B0-8F2A-110FEB17C6C9")]

    public interface IFFT2 : IRawImageFilter2 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        new void Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SetResultEncoding([In][ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding Encoding, [In] int Bits);
    }
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("74B51694-B3F8-4AB0-8509-3CF6331B48A4")]
    public interface IProfiler : IRawImageFilter {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        new void Disconnect();

        /// <summary>
        /// Two coordinate interfaces and an int named integrate go in, and a Profile comes back as
        /// an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.Profile Line([In][MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pI1, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pI2, [In] int integrate);

        /// <summary>
        /// Radial and Axial take no arguments. The COM object decides the profile geometry, for
        /// example from state it already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.Profile Radial();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.Profile Axial();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("14F966B1-A45C-4D06-8D22-60F71572AF26")]
    public interface IProfiler2 : IRawImageFilter2 {

        /// <summary>
        /// As in the other filter interfaces, Disconnect is redeclared first so the vtable layout
        /// of the base interface is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        new void Disconnect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.Profile Line([In][MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pI1, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinate pI2, [In] int integrate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.Profile Radial();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.Profile Axial();
    }

    /// <summary>
    /// Count is under DispId 1 and Add under DispId 2. Add returns a VARIANT that is unmarshalled
    /// to object, since UnmanagedType.Struct on an object means VARIANT.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("70FF0FCE-1183-4926-8FE1-7F6343003FD1")]
    public interface IRawImageCollection : IEnumerable {
        
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage pIRawImage);

        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned COM
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(-4)]
        IEnumerator _NewEnum {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-4)]
            [param: In]
            [param: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
            set;
        }
    }

    /// <summary>
    /// This variant accepts IRawImage2 in Add, has no Count, and enumerates the same way as
    /// IRawImageCollection.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("937EF8AB-8953-46B0-8225-5806D83EBE27")]

    public interface IRawImageCollection2 : IEnumerable {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIRawImage);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is the shared base of the first-generation filters. Its single method at DispId 1004 is
    /// what every derived interface redeclares.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("18AAA7E9-5055-46E5-9F8D-8F308EE3D22F")]
    public interface IRawImageFilter {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        void Disconnect();
    }

    /// <summary>
    /// This base plays the same role for the second-generation filter interfaces and also keeps
    /// Disconnect at DispId 1004.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EB74666E-3298-437D-870E-2F878F6ECCAE")]
    public interface IRawImageFilter2 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        void Disconnect();
    }

    /// <summary>
    /// These statistics are read-only properties. HistogramSize, Area and SampleRatio can also be
    /// set. The declaration order here fixes the vtable slots, so new members may only be added at
    /// the end.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3971B41C-66E4-4EFA-87E4-29DDD6072530")]
    public interface IStat : IRawImageFilter {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        new void Disconnect();
        
        [DispId(1)]
        double Minimum { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; }
        
        [DispId(2)]
        double Maximum { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; }
        
        [DispId(3)]
        double Average { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }
        
        [DispId(4)]
        double RangeMin { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }
        
        [DispId(5)]
        double RangeMax { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; }
        
        /// <summary>
        /// This read-write int is passed straight through. Any limits on its range are enforced by
        /// the COM object, not by this declaration.
        /// </summary>
        [DispId(6)]
        int HistogramSize {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The histogram comes back as a Profile interface pointer.
        /// </summary>
        [DispId(7)]
        CommonImaging.Profile Histogram { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(8)]
        CommonImaging.IRectangle Area {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(9)]
        double SumSquares { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(9)] get; }
        
        /// <summary>
        /// This read-write int is also passed straight through with no checks on the managed side.
        /// </summary>
        [DispId(10)]
        int SampleRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Like IFFT2, this newer interface exposes only Disconnect. The statistics properties still
    /// need IStat.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D62A5A1E-98AB-419F-8D60-121E4EE5C119")]

    public interface IStat2 : IRawImageFilter2 {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1004)]
        new void Disconnect();
    }

}
