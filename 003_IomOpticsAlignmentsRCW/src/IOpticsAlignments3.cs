namespace IomOpticsAlignmentsRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The optics' alignments as a whole: intensity settings, the condenser calibration, the
    /// conversion of image shift to beam shift, the distortion correction, and saving and loading the
    /// alignments. Only the members the instrument code calls; the Guid does not show, so it is
    /// declared without ComImport.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOpticsAlignments3
    {
        double IntensityList { get; set; }
        double IntensityPreset { get; set; }
        double CondenserCalibration { get; }
        Rendario.Common.gen.TransformationMatrix2D ImageShiftToBeamShiftConversionMatrix { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Untyped IUnknown, as the other alignment groups; the caller casts it to IDistortionCorrection2.
        /// </summary>
        object DistortionCorrection { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        void SaveToRegistry();
    }
}
