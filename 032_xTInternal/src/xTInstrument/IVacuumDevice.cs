/*
 * IUnknown-based COM interface that returns a device's name and type as BSTR out parameters. It is
 * vtable-bound (InterfaceType 1), so the order of the two methods must match the native layout.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x100), Guid("A597CAB0-0904-49A3-87AD-86F1E16C80F6"), InterfaceType((short) 1)]
    public interface IVacuumDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDeviceName([MarshalAs(UnmanagedType.BStr)] out string pbsName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDeviceType([MarshalAs(UnmanagedType.BStr)] out string pbsType);
    }
}
