/*
 * Reads and writes magnification-dependent shift and tilt corrections on a COM image deflector
 * object and exposes its nested alignment object untyped. Calls bind by vtable order.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("1581B770-4150-4915-AEEB-E1BC64987660")]
    public interface IImageDcDeflectorAlignments3
    {
        [DispId(0x60010000)]
        Rendario.Common.gen.CoordinateFloat MagnificationDependentShiftCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        Rendario.Common.gen.CoordinateFloat MagnificationDependentTiltCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Get-only IUnknown. A cast to a specific interface queries the COM object and throws if
        /// the object lacks that interface.
        /// </summary>
        [DispId(0x60010004)]
        object DcDeflectorAlignments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
