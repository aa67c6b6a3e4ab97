namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The alignments of the beam's AC (scan) deflector: the hardware correction (untyped), the
    /// lower correction and shift pivot point, the scan rotation correction, the upper deflector's
    /// angle and sensitivity ratio, the intensity, gun crossover and focus corrections. Only the
    /// members the instrument code calls; the Guid does not show, so it is declared without
    /// ComImport.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBeamAcDeflectorAlignments3
    {
        object HardwareCorrection { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        Rendario.Common.gen.CoordinateFloat LowerCorrection { [return: MarshalAs(UnmanagedType.Interface)] get; }
        Rendario.Common.gen.CoordinateFloat ShiftPivotPoint { [return: MarshalAs(UnmanagedType.Interface)] get; }
        double ScanRotationCorrection { get; }
        double UpperAngleXY { get; }
        double UpperSensitivityRatioXY { get; }
        double IntensityList { get; }
        double GunCrossOver { get; set; }
        double FocusCorrection { get; }
    }
}
