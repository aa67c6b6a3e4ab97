/*
 * Exposes a COM object's beam alignment values to .NET: two coordinate corrections and a 2-D
 * transformation matrix, each readable and writable, plus a nested alignment object. The interface
 * derives only from IUnknown, so calls bind by vtable slot in declaration order. Reordering
 * members or splitting a get/set pair would send every later call to the wrong slot.
 */
namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B0E733DF-22FC-4A89-AE13-65C08F80E9A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBeamDcDeflectorAlignments3
    {
        [DispId(0x60010000)]
        Rendario.Common.gen.CoordinateFloat PerpendicularCorrection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        Rendario.Common.gen.CoordinateFloat DarkFieldBeamTiltCalibration { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010004)]
        Rendario.Common.gen.TransformationMatrix2D BeamShiftDependentCondenserStigmationMatrix { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Comes back as a bare IUnknown. Casting it to a specific interface makes the runtime
        /// query the COM object for that interface, and the cast fails if the object does not
        /// support it.
        /// </summary>
        [DispId(0x60010006)]
        object DcDeflectorAlignments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
