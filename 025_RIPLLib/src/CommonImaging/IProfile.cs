/*
 * Declares the profile interfaces and the ComImport classes that create the matching COM objects.
 * IProfile moves double values either as a raw buffer with an in/out count or as a SafeArray of
 * VT_R8, and lets an IProfileEvents handler subscribe so OnProfileUpdate is called with a Profile
 * and a from/to pair. IResolutions is a collection of Resolution objects read by Item or by
 * enumeration. LUTClass, ProfileClass and ResolutionsClass have only extern members, which the
 * runtime forwards to the COM object created from each class GUID.
 */
namespace CommonImaging
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("F5694B81-7899-4A53-B7B6-55ADE858D7D7"), TypeLibType(4160)]
    public interface IProfile
    {
        /// <summary>
        /// pcount is in/out: the callee reads it and may change it, and array is passed by
        /// reference as the buffer's first double.
        /// </summary>
        [DispId(2)]
        void GetArray([In, Out] ref int pcount, out double array);
        [DispId(3)]
        void SetArray([In] int Count, [In] ref double array);
        /// <summary>
        /// Returns the values as a SafeArray of VT_R8, which the marshaler converts to a managed
        /// Array of double.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        Array GetSafeArray();
        [DispId(5)]
        void SetSafeArray([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] Array array);
        /// <summary>
        /// mode defaults to Profile_Asynchronous (1); pass Profile_Synchronous (0) to choose the
        /// other mode. The handler is marshaled as a COM interface, so a managed IProfileEvents
        /// implementation receives calls through a COM callable wrapper.
        /// </summary>
        [DispId(6)]
        void Subscribe([In, MarshalAs(UnmanagedType.Interface)] IProfileEvents pIHandler, Profile_EventMode mode=Profile_EventMode.Profile_Asynchronous);
        [DispId(7)]
        void Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] IProfileEvents pIHandler);
    }

    [ComImport, TypeLibType(4160), Guid("946DE403-771F-40A5-B4DE-D4BE57DDEEB9")]
    public interface IProfileEvents
    {
        /// <summary>
        /// Receives the Profile and two ints, from and to; the Profile_EventMode given to Subscribe
        /// chooses between synchronous and asynchronous mode.
        /// </summary>
        [DispId(0x60020000)]
        void OnProfileUpdate([In, MarshalAs(UnmanagedType.Interface)] Profile pIProfile, int from, int to);
    }

    /// <summary>
    /// DefaultMember marks Item as the default member for late-bound callers; C# still calls it as
    /// the Item(index) method, not as an indexer.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("AD580620-B95C-473F-8BBC-450D00905893"), TypeLibType(4160)]
    public interface IResolutions : IEnumerable
    {
        [DispId(1)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] Resolution pIResolution);
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Resolution Item([In] int index);
        [DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// ClassInterfaceType.None exposes no class interface, so callers work through the implemented
    /// interfaces. ILUT members are public virtual, while ILUT2 members are explicit
    /// implementations reachable only through an ILUT2 reference.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("2B8BE019-1744-46AB-9B4D-1BFEC3AC2C5D"), TypeLibType(2), ComImport]
    public class LUTClass : ILUT, LUT, ILUT2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void GetArray([In, Out] ref int pcount, [ComAliasName("stdole.OLE_COLOR")] out uint array);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetArray([In] int Count, [In, ComAliasName("stdole.OLE_COLOR")] ref uint array);
        extern int ILUT2.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILUT2.GetArray([In, Out] ref int pcount, [ComAliasName("stdole.OLE_COLOR")] out uint array);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ILUT2.SetArray([In] int Count, [In, ComAliasName("stdole.OLE_COLOR")] ref uint array);
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint ILUT2.this[[In, MarshalAs(UnmanagedType.Struct)] object lIndex] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
    }

    /// <summary>
    /// As in LUTClass, every member is extern with InternalCall, so the runtime forwards each call
    /// to the underlying COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), Guid("E325BC62-F77F-4115-BFE4-2B39BC9342C0"), ComImport]
    public class ProfileClass : IProfile, Profile
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetArray([In, Out] ref int pcount, out double array);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetArray([In] int Count, [In] ref double array);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        public virtual extern Array GetSafeArray();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void SetSafeArray([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] Array array);
        /// <summary>
        /// Same default as IProfile.Subscribe: Profile_Asynchronous when mode is omitted.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Subscribe([In, MarshalAs(UnmanagedType.Interface)] IProfileEvents pIHandler, Profile_EventMode mode=Profile_EventMode.Profile_Asynchronous);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] IProfileEvents pIHandler);
    }

    /// <summary>
    /// Lists IEnumerable as well as IResolutions, so foreach over a ResolutionsClass goes through
    /// GetEnumerator and its custom marshaler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), TypeLibType(2), ComImport, Guid("1037A964-57BE-4EAC-9E1A-651CC50452AE")]
    public class ResolutionsClass : IResolutions, Resolutions, IEnumerable
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] Resolution pIResolution);
        [DispId(0x00), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Resolution Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
    }
}
