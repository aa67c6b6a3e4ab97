/*
 * Stores gun lens shift and tilt corrections on a COM object as coordinate interface pointers. It
 * also offers two parameterless reset calls, one for each kind of correction.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9F4FC54A-5096-4321-A74B-E0E76759F3DC"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGunDcDeflectorGunLensCorrectionAlignments
    {
        /// <summary>
        /// The two reset methods occupy the first vtable slots, before the property accessors, and
        /// take no arguments. Any error HRESULT is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetAllShiftCorrections();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetAllTiltCorrections();
        [DispId(0x60010002)]
        Rendario.Common.gen.CoordinateFloat ShiftCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        Rendario.Common.gen.CoordinateFloat TiltCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
