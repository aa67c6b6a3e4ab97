/*
 * Reads and writes distortion data on a COM object: a Distortion coordinate, a
 * DistortionCorrection coordinate, a whole collection of corrections and the StigToStig
 * transformation matrix. Members bind by vtable order, and each property takes two slots, getter
 * first.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DBBFDD5A-D9DF-43BD-83F1-D4CE503BA113"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDistortionCorrection2
    {
        [DispId(0x60010000)]
        Rendario.Common.gen.CoordinateFloat Distortion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        Rendario.Common.gen.CoordinateFloat DistortionCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Marshalled both ways as a SAFEARRAY of IUnknown pointers. Elements therefore arrive as
        /// untyped objects, and each object placed in the array on set is passed as its IUnknown.
        /// </summary>
        [DispId(0x60010004)]
        object[] DistortionCorrectionCollection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UNKNOWN)] set; }
        [DispId(0x60010006)]
        Rendario.Common.gen.TransformationMatrix2D StigToStig { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
