/*
 * Reads and writes tilt and shift offsets on a COM object as coordinate interface pointers and
 * exposes its nested alignment object untyped. Member order fixes the vtable slots that the calls
 * use.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("ED230D44-6428-47D8-A072-60D6DA5764FF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICondenserDcDeflectorAlignments3
    {
        [DispId(0x60010000)]
        Rendario.Common.gen.CoordinateFloat TiltOffset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        Rendario.Common.gen.CoordinateFloat ShiftOffset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Get-only, so it takes one vtable slot, where each property above takes two.
        /// </summary>
        [DispId(0x60010004)]
        object DcDeflectorAlignments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
