/*
 * Reads and writes five coordinate values on a COM deflector alignment object: tilt, shift, their
 * two pivot points and a lower correction. It also exposes a wobbler object untyped. Each
 * coordinate crosses as a COM interface pointer. The runtime binds calls by vtable order, so the
 * sequence of members here must match the COM definition.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B0E733DF-22FC-4A89-AE13-65C08F80E9A4")]
    public interface IDcDeflectorAlignments3
    {
        /// <summary>
        /// The setter passes the given coordinate's interface pointer in only, and nothing comes
        /// back through the parameter.
        /// </summary>
        [DispId(0x60010000)]
        Rendario.Common.gen.CoordinateFloat Tilt { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        Rendario.Common.gen.CoordinateFloat Shift { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        Rendario.Common.gen.CoordinateFloat TiltPivotPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010006)]
        Rendario.Common.gen.CoordinateFloat ShiftPivotPoint { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010008)]
        Rendario.Common.gen.CoordinateFloat LowerCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Read-only and untyped. Cast it to the interface the caller needs, which makes the
        /// runtime query the COM object for it.
        /// </summary>
        [DispId(0x6001000a)]
        object ShiftWobbler { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
