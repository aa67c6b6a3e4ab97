/*
 * Reads and writes gun deflector spot data on a COM object, both as a whole array and as a single
 * coordinate, and hands out two further objects untyped.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("98D62E60-99B2-404A-9A9B-3BD1297A4730"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGunDcDeflectorAlignments3
    {
        /// <summary>
        /// A SAFEARRAY of IUnknown pointers in both directions, so each element needs a cast before
        /// use.
        /// </summary>
        [DispId(0x60010000)]
        object[] SpotListArray { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)] set; }
        [DispId(0x60010002)]
        Rendario.Common.gen.CoordinateFloat SpotList { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        object DcDeflectorAlignments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        /// <summary>
        /// Takes the slot after DcDeflectorAlignments. Both getters return IUnknown, and the caller
        /// must cast the result.
        /// </summary>
        [DispId(0x60010005)]
        object GunLensCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
