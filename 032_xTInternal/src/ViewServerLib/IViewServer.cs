/*
 * Declares the COM interface for creating views by name, locking and unlocking the server, and
 * reaching its IViewServer3 object. The runtime's COM interop carries out each call; there are no
 * C# bodies.
 */
namespace ViewServerLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("6F168433-BB4C-4F73-97AE-30CCEA2E414F"), TypeLibType((short) 0x1040), DefaultMember("Views")]
    public interface IViewServer
    {
        /// <summary>
        /// This interface has no InterfaceType attribute, so it is dual. Declaration order fixes
        /// its vtable slots, so the members must not be reordered.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        View CreateView([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lock();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unlock();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsLocked();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        ViewServer3 GetViewServer3();
    }
}
