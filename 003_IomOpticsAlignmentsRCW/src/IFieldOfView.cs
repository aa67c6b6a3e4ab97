/*
 * Read-only COM view of one field-of-view entry, returning its nominal and calibrated values as
 * coordinate interfaces. The custom scan calibration lookups return their elements typed as this
 * interface.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("886E09AC-39B0-43AA-829B-A83C4A09ED4A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldOfView
    {
        [DispId(0x60010000)]
        Rendario.Common.gen.CoordinateFloat nominal { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        Rendario.Common.gen.CoordinateFloat calibrated { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
