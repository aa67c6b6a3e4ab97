/*
 * Reads and writes one gun stigmator correction coordinate on a COM object and offers a
 * parameterless reset call, which comes ahead of it in the vtable.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("1F00B101-DEA3-4939-B439-F339F3969F1A")]
    public interface IGunStigmatorGunLensCorrectionAlignments
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetAllCorrections();
        /// <summary>
        /// Its getter and setter follow the reset method in slot order.
        /// </summary>
        [DispId(0x60010001)]
        Rendario.Common.gen.CoordinateFloat Correction { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
