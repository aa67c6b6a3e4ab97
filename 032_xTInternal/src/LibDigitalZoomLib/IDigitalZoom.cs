/*
 * Declares the COM interface for digital zoom. It has a single member, SetUserMemento, which takes
 * a UserMemento interface and is bound to DispId 6 for late-bound callers.
 */
namespace LibDigitalZoomLib
{
    using DatabarConfigLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1040), Guid("9D3BFDC8-1F20-451B-8F9B-5E726258E129")]
    public interface IDigitalZoom
    {
        /// <summary>
        /// The method is matched by vtable slot, and by DispId 6 for late-bound calls. Changing
        /// either breaks existing callers.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserMemento([MarshalAs(UnmanagedType.Interface), In] UserMemento pUM);
    }
}
