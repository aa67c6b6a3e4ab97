/*
 * Wraps a native sub-pattern collection and the acquisition buffers built from it. The signatures
 * chain together: a SubPatternCollection is filled with Add, then passed with an encoding and bit
 * depth to the factory's CreateBuffer. The buffer that CreateBuffer returns hands out an access
 * object through GetAccess, and that object's GetPixelRange yields raw memory addresses. Every
 * method is an extern InternalCall, so the runtime forwards it to the native object and no state
 * lives on the managed side.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PatternDataLib
{
    /// <summary>
    /// With no InterfaceType attribute this interface defaults to dual, so it is reached both
    /// through its vtable, in declaration order, and by DispId.
    /// </summary>
    [Guid("4AE65366-2F39-4FEF-A56B-20C152376D82")]
    [ComImport]
    [TypeLibType(4288)]
    public interface ISubPatternCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumeration id; the custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, so a C# foreach can walk the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The offsets are ushort, so each must lie in 0 to 65535; an int does not convert
        /// implicitly, and an unchecked explicit cast wraps, e.g. 65536 becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] PatternPointList pIPatternPointList, [In] int PatternID, [In] ushort XOffset, [In] ushort YOffset, [In] int RepeatCount);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int patternIndex);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Returns two ints through out parameters for a patternIndex, which is a different
        /// parameter from the PatternID given to Add; GetIndex takes a PatternID and returns an
        /// int.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPixelRange([In] int patternIndex, out int pBeginIndex, out int pEndIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int GetIndex([In] int PatternID);
    }

    /// <summary>
    /// TypeLibType 784 marks this IUnknown-based interface as hidden and restricted; it carries the
    /// single read-write property ScanDeviceContext.
    /// </summary>
    [TypeLibType(784)]
    [Guid("4D80F003-BC82-4136-99E1-8B7A9C74215E")]
    [InterfaceType(1)]
    [ComImport]
    public interface ISubPatternCollectionInternal
    {
        /// <summary>
        /// The value crosses as a bare IUnknown pointer, so the getter returns an untyped object
        /// that has to be cast to a concrete interface before use.
        /// </summary>
        [DispId(1610678272)]
        object ScanDeviceContext
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
    }

    /// <summary>
    /// Being ComImport with a Guid, new RawPatternAcquisitionBufferAccessClass() asks COM to create
    /// the object by this class id; the class body only redirects calls to the native interface.
    /// </summary>
    [Guid("258EDE86-F5A4-4607-BBA7-0097040C14E5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(2)]
    public class RawPatternAcquisitionBufferAccessClass : IRawPatternAcquisitionBufferAccess, RawPatternAcquisitionBufferAccess
    {
        /// <summary>
        /// The out IntPtr values are raw native addresses rather than managed arrays, so reading
        /// through them takes Marshal or unsafe code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPixelRange([In] int beginIndex, [In] int endIndex, out IntPtr pBegin, out IntPtr pEnd);
    }

    [Guid("D7191800-69BD-4F1B-B9D5-E33C4AE158CA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(2)]
    public class RawPatternAcquisitionBufferClass : IRawPatternAcquisitionBuffer, RawPatternAcquisitionBuffer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetInvalidatedRange(out int pBeginIndex, out int pEndIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void NotifyDataChanged([In] int beginIndex, [In] int endIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        public virtual extern RawPatternAcquisitionBufferAccess GetAccess();
        /// <summary>
        /// Subscribe and Unsubscribe take the same IRawPatternAcquisitionBufferEvents handler type,
        /// marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawPatternAcquisitionBufferEvents pIHandler);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unsubscribe([In] [MarshalAs(UnmanagedType.Interface)] IRawPatternAcquisitionBufferEvents pIHandler);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [Guid("AE155A44-D34B-4F58-845F-ACCBB8C8DEBE")]
    [ComImport]
    public class RawPatternAcquisitionBufferFactoryClass : IRawPatternAcquisitionBufferFactory, RawPatternAcquisitionBufferFactory
    {
        /// <summary>
        /// Encoding, bit depth and sub-pattern collection are given once here; the buffer class
        /// exposes no member that changes them afterwards.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RawPatternAcquisitionBuffer CreateBuffer([In] PatternAcquisitionBufferEncoding Encoding, [In] int BitDepth, [In] [MarshalAs(UnmanagedType.Interface)] SubPatternCollection pISubPatternCollection);
    }

    [Guid("16A9AFC4-BA4C-48DF-A272-3B97DAEBF4C8")]
    [ComImport]
    [InterfaceType(1)]
    public interface ISubPatternModificationAccess
    {
        /// <summary>
        /// PreserveSig makes the native method's own return value the result, with no HRESULT check
        /// or exception translation; LPStruct marshals that return as a pointer to a
        /// PatternPointModification.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.LPStruct)]
        PatternPointModification Ptr();
    }

    [TypeLibType(4288)]
    [Guid("1734AD01-E0D4-42A3-BACF-A5E8E7F52A80")]
    [ComImport]
    public interface ISubPatternModifications
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Resize([In] int size);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SubPatternModificationAccess GetAccess();
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D29A8D3C-C31A-4DF7-84A4-26E620F1A4D3")]
    [ComImport]
    [TypeLibType(2)]
    public class SubPatternModificationAccessClass : ISubPatternModificationAccess, SubPatternModificationAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.LPStruct)]
        public virtual extern PatternPointModification Ptr();
    }

    /// <summary>
    /// Implements both ISubPatternCollection and IEnumerable, so an instance created with new works
    /// directly in foreach through the marshaled enumerator.
    /// </summary>
    [Guid("7ABC72D2-6A3F-40A3-BF1D-AE03907BFD7E")]
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SubPatternCollectionClass : ISubPatternCollection, SubPatternCollection, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] PatternPointList pIPatternPointList, [In] int PatternID, [In] ushort XOffset, [In] ushort YOffset, [In] int RepeatCount);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int patternIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetPixelRange([In] int patternIndex, out int pBeginIndex, out int pEndIndex);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetIndex([In] int PatternID);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("94D61FDB-9DC8-44A6-96D8-B3CC5824BDBE")]
    [ComImport]
    [TypeLibType(2)]
    public class SubPatternModificationsClass : ISubPatternModifications, SubPatternModifications
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resize([In] int size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SubPatternModificationAccess GetAccess();
    }

    /// <summary>
    /// The values are explicit, so the integers sent to CreateBuffer and SetBuffers stay fixed even
    /// if members are reordered; e.g. Float always crosses as 2.
    /// </summary>
    public enum PatternAcquisitionBufferEncoding
    {
        PatternAcquisitionBufferEncoding_Signed = 0,
        PatternAcquisitionBufferEncoding_Unsigned = 1,
        PatternAcquisitionBufferEncoding_Float = 2,
        PatternAcquisitionBufferEncoding_RGB = 3,
        PatternAcquisitionBufferEncoding_BGR = 4
    }

    /// <summary>
    /// These enums take implicit values from 0, so Forward, Horizontal and Regular are 0 and their
    /// partners are 1; inserting a member ahead of an existing one shifts that member's integer.
    /// </summary>
    public enum ScanDirection
    {
        ScanDirection_Forward,
        ScanDirection_Backward
    }

    public enum ScanOrientation
    {
        ScanOrientation_Horizontal,
        ScanOrientation_Vertical
    }

    public enum ScanType
    {
        ScanType_Regular,
        ScanType_Serpentine
    }

    /// <summary>
    /// Implicit values run 0 to 5: None is 0, Mains is 1, and Input1 to Input4 are 2 to 5;
    /// IScanDefinition.SynchronizationSource is typed as this enum.
    /// </summary>
    public enum SynchronizationSourceType
    {
        SynchronizationSource_None,
        SynchronizationSource_Mains,
        SynchronizationSource_Input1,
        SynchronizationSource_Input2,
        SynchronizationSource_Input3,
        SynchronizationSource_Input4
    }
}
