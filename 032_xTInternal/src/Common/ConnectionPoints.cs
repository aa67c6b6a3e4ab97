using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// The standard COM IConnectionPointContainer as this type library imports it, beside its
    /// IEnumConnectionPoints; the members are the two that ControlItemFloatClass passes through.
    /// </summary>
    [ComImport, Guid("B196B284-BAB4-101A-B69C-00AA00341D07"), InterfaceType((short) 1)]
    public interface IConnectionPointContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// The standard COM IConnectionPoint as this type library imports it; the method order is the
    /// vtable layout. The cookie is an int, as this namespace's event providers pass it.
    /// </summary>
    [ComImport, Guid("B196B286-BAB4-101A-B69C-00AA00341D07"), InterfaceType((short) 1)]
    public interface IConnectionPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConnectionInterface(out Guid pIID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConnectionPointContainer([MarshalAs(UnmanagedType.Interface)] out IConnectionPointContainer ppCPC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Advise([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out int pdwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unadvise([In] int dwCookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnumConnections([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
    }
}
