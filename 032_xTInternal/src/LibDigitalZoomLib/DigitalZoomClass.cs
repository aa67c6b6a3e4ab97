/*
 * Binds the native COM class for digital zoom. Its one member, SetUserMemento, passes a
 * UserMemento from DatabarConfigLib to the native object as a COM interface pointer. Because
 * ClassInterface is None, the call goes through the implemented interfaces.
 */
namespace LibDigitalZoomLib
{
    using DatabarConfigLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("AD6EF2FB-47C6-444B-A4BF-2AA45086FC1F")]
    public class DigitalZoomClass : DigitalZoom, IDigitalZoom
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void SetUserMemento([MarshalAs(UnmanagedType.Interface), In] UserMemento pUM);
    }
}
