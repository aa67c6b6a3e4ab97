/*
 * Binds the COM class behind IViewServer, with IViewServerEvents as its event source. TypeLibType
 * 2 is the FCanCreate flag, which marks the class as creatable.
 */
namespace ViewServerLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("17209DC1-F4AA-4EE9-A98F-F03E09374C87"), ComSourceInterfaces("ViewServerLib.IViewServerEvents\0"), DefaultMember("Views"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public partial class ViewServerClass : IViewServer, ViewServer, IViewServerEvents_Event
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern View CreateView([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Lock and Unlock are separate COM calls. IsLocked returns the current state as a bool
        /// marshaled from the COM return value.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Lock();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unlock();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsLocked();
        /// <summary>
        /// Hands back a ViewServer3 object. Through it, callers reach index lookup, removal and the
        /// IViewServer3Events notifications that this interface lacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ViewServer3 GetViewServer3();
    }
}
