/*
 * Gives access to a native collection of integer states that can be counted, indexed and
 * enumerated through _NewEnum, and that maps state values to names and back.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With InterfaceIsIUnknown, the runtime calls each member by its vtable slot in declaration
    /// order, so reordering or inserting members would call the wrong native method.
    /// </summary>
    [ComImport, Guid("071FC723-4454-46AC-9471-DB18948C5399"), InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IBhvControlItemStateCollection
    {
        [DispId(0)]
        object _NewEnum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(1)]
        int this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The name crosses as a BSTR, and a failing HRESULT from any member is thrown as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_StateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsStateMember([In] int State);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_NameByState([In] int State);
    }
}
