namespace IomOpticsRCW
{
    using System;
    using System.Runtime.InteropServices;
    using Rendario.Common.gen;

    /// <summary>
    /// The optics column: its mode (read, changed and written back whole), scan rotation, shutter
    /// override, beam blanking, zoom, STEM focus strategy, and its beam stopper and normalisation
    /// (untyped, cast by the caller). Only the members the instrument code calls; the Guids of this
    /// library do not show, so its interfaces are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IColumn2_2
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IColumnMode2 GetMode();

        void SetMode([In, MarshalAs(UnmanagedType.Interface)] IColumnMode2 mode);

        double GetScanRotation();

        void SetScanRotation([In] double rotation);

        bool ShutterOverrideOn { get; [param: In] set; }

        object BeamStopper { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Normalization { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        void BlankBeam();

        void UnblankBeam();

        bool GetBeamBlanked();

        bool ZoomModeAvailable { get; }

        [ComAliasName("IomOpticsRCW.enStemFocusStrategy")]
        enStemFocusStrategy StemFocusStrategy { [return: ComAliasName("IomOpticsRCW.enStemFocusStrategy")] get; [param: In, ComAliasName("IomOpticsRCW.enStemFocusStrategy")] set; }
    }

    /// <summary>
    /// A column mode: operating, projector, probe, illumination and zoom modes.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IColumnMode2
    {
        [ComAliasName("IomOpticsRCW.enColumnOperatingMode")]
        enColumnOperatingMode ColumnOperatingMode { get; [param: In] set; }

        [ComAliasName("IomOpticsRCW.enProjectorMode")]
        enProjectorMode ProjectorMode { get; [param: In] set; }

        [ComAliasName("IomOpticsRCW.enProbeMode")]
        enProbeMode ProbeMode { get; [param: In] set; }

        [ComAliasName("IomOpticsRCW.enIlluminationMode_e")]
        enIlluminationMode_e IlluminationMode { get; [param: In] set; }

        [ComAliasName("IomOpticsRCW.enIlluminationProbeSubMode")]
        enIlluminationProbeSubMode IlluminationProbeSubMode { get; [param: In] set; }

        [ComAliasName("IomOpticsRCW.enIlluminationFreeSubMode")]
        enIlluminationFreeSubMode IlluminationFreeSubMode { get; [param: In] set; }

        [ComAliasName("IomOpticsRCW.enZoomMode")]
        enZoomMode ZoomMode { get; [param: In] set; }

        [ComAliasName("IomOpticsRCW.enObjectiveLensMode")]
        enObjectiveLensMode ObjectiveLensMode { get; [param: In] set; }
    }

    /// <summary>
    /// The column's configuration. IsSupported is a property with an argument in the type library;
    /// C# reads such a property by name only on a ComImport interface, whose Guid does not show, so
    /// here it is a property whose value is indexed by the STEM mode configuration.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IColumnConfiguration
    {
        IColumnConfigurationIsSupported IsSupported { get; }
    }

    /// <summary>
    /// The value of IColumnConfiguration.IsSupported: whether the column supports a configuration.
    /// </summary>
    public interface IColumnConfigurationIsSupported
    {
        bool this[[In, ComAliasName("IomOpticsRCW.enStemModeConfig")] enStemModeConfig config] { get; }
    }

    /// <summary>
    /// The column's events: a changed column mode.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IColumn2Events_Event
    {
        event IColumn2Events_ColumnModeChangedEventHandler ColumnModeChanged;
    }

    [ComVisible(false)]
    public delegate void IColumn2Events_ColumnModeChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IColumnMode2 mode);

    /// <summary>
    /// The beam stopper: its state, moving it in and out.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IBeamStopper
    {
        [ComAliasName("IomOpticsRCW.enBeamStopperState")]
        enBeamStopperState State { [return: ComAliasName("IomOpticsRCW.enBeamStopperState")] get; }

        void Insert();

        void Retract();
    }

    /// <summary>
    /// Lens normalisation: automatic normalisation, and normalising the given lens groups now.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface INormalization
    {
        bool AutoNormalizeEnabled { get; [param: In] set; }

        void Execute([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] enNormalizationProperty[] properties);
    }

    /// <summary>
    /// The optics: the alignments, deflectors, lenses, stigmators and STEM focus (untyped, cast by
    /// the caller), the scan field of view, spot size, intensity, illuminated area and probe
    /// convergence.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IOptics3
    {
        object Alignments { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Deflectors { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Lenses { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object Stigmators { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object StemFocus { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        /// <summary>
        /// Untyped, cast by the caller to IAberrationFreeImageBeamShift2.
        /// </summary>
        object AberrationFreeImageBeamShift { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        /// <summary>
        /// The projection: the nominal magnification and its index, focus, defocus and image shift.
        /// </summary>
        double Magnification { get; }

        int MagnificationIndex { get; [param: In] set; }

        double Focus { get; [param: In] set; }

        double Defocus { get; [param: In] set; }

        CoordinateFloat ImageShift { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [return: MarshalAs(UnmanagedType.Interface)]
        CoordinateFloat GetFullScanFieldOfView();

        void SetFullScanFieldOfView([In, MarshalAs(UnmanagedType.Interface)] CoordinateFloat fieldOfView);

        void GetFullScanFieldOfViewRange([In, MarshalAs(UnmanagedType.Interface)] IColumnMode2 mode, [MarshalAs(UnmanagedType.Interface)] out CoordinateFloat minimum, [MarshalAs(UnmanagedType.Interface)] out CoordinateFloat maximum, out bool isSupported);

        CoordinateFloat NominalFullScanFieldOfView { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        int SpotSizeIndex { get; [param: In] set; }

        int MinSpotSizeIndex { get; }

        int MaxSpotSizeIndex { get; }

        double Intensity { get; [param: In] set; }

        double IntensityForMinimalProbe { get; }

        double IlluminatedAreaDiameter { get; [param: In] set; }

        double MinimumIlluminatedAreaDiameterForParallelBeam { get; }

        double MaximumIlluminatedAreaDiameterForParallelBeam { get; }

        double ProbeConvergenceSemiAngle { get; [param: In] set; }

        RangeFloat ProbeConvergenceSemiAngleRange { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Aberration-free image beam shift: whether the column is calibrated for it, and switching it
    /// on and off; the server tells of each change.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IAberrationFreeImageBeamShift2
    {
        bool IsCalibrated { get; }

        bool Enabled { get; [param: In] set; }
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IAberrationFreeImageBeamShiftEvents_Event
    {
        event IAberrationFreeImageBeamShiftEvents_EnabledChangedEventHandler EnabledChanged;
    }

    [ComVisible(false)]
    public delegate void IAberrationFreeImageBeamShiftEvents_EnabledChangedEventHandler([In] bool enabled);

    /// <summary>
    /// The optics from TEM 7.13 on, asked for by a cast; the caller casts it on to IBeam.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IOptics4
    {
    }

    /// <summary>
    /// The beam diameter that an intensity gives for the optics settings passed.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IBeam
    {
        bool IsConvertIntensityToBeamDiameterSupported();

        double ConvertIntensityToBeamDiameter([In] double intensity, [In] DiameterIntensityParameters parameters);
    }

    /// <summary>
    /// The optics settings IBeam converts an intensity under.
    /// </summary>
    public struct DiameterIntensityParameters
    {
        [ComAliasName("IomOpticsRCW.enColumnOperatingMode")]
        public enColumnOperatingMode ColumnOperatingMode;
        [ComAliasName("IomOpticsRCW.enEftemMode")]
        public enEftemMode EftemMode;
        [ComAliasName("IomOpticsRCW.enIlluminationFreeSubMode")]
        public enIlluminationFreeSubMode IlluminationFreeSubMode;
        [ComAliasName("IomOpticsRCW.enIlluminationMode_e")]
        public enIlluminationMode_e IlluminationMode;
        [ComAliasName("IomOpticsRCW.enIlluminationProbeSubMode")]
        public enIlluminationProbeSubMode IlluminationProbeSubMode;
        [ComAliasName("IomOpticsRCW.enObjectiveLensMode")]
        public enObjectiveLensMode objMode;
        [ComAliasName("IomOpticsRCW.enProbeMode")]
        public enProbeMode ProbeMode;
        [ComAliasName("IomOpticsRCW.enProjectorMode")]
        public enProjectorMode ProjectorMode;
        public double c2aperture;
    }

    /// <summary>
    /// The STEM focus: objective and intensity defocus, raw objective and intensity focus.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IStemFocus3
    {
        double GetObjectiveDefocus();

        void SetObjectiveDefocus([In] double defocus);

        double GetIntensityDefocus();

        void SetIntensityDefocus([In] double defocus);

        void ResetIntensityDefocus();

        double GetRawObjectiveFocus();

        void SetRawObjectiveFocus([In] double focus);

        double GetRawIntensityFocus();

        void SetRawIntensityFocus([In] double focus);
    }

    /// <summary>
    /// The deflectors by kind; each item is untyped, cast by the caller.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IDeflectorCollection2
    {
        object this[[In, ComAliasName("IomOpticsRCW.enDeflector")] enDeflector deflector] { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The deflectors the instrument code casts to. Their alignments come back untyped (the
    /// alignment interfaces are in IomOpticsAlignmentsRCW); the caller casts them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IBeamAcDeflector
    {
        object Alignments { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IBeamDcDeflector3
    {
        object Alignments { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        /// <summary>
        /// The shift before the matrix corrections are applied.
        /// </summary>
        CoordinateFloat RawShift { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICondenserDcDeflector2
    {
        object Alignments { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IGunDcDeflector2
    {
        object Alignments { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The lenses by kind; each item is untyped, cast by the caller.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ILensCollection
    {
        object this[[In, ComAliasName("IomOpticsRCW.enLens")] enLens lens] { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The lenses the instrument code casts to, with the values it reads: output values, the C3
    /// image distance and its alignment, the mini condenser's alignment, the objective's properties
    /// (untyped, cast to IObjectiveLensProperties2).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IC2Lens
    {
        double OutputValue { get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IC3Lens
    {
        double OutputValue { get; }

        double ImageDistanceParallelOffset { get; [param: In] set; }

        IC3LensAlignments Alignments { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IC3LensAlignments
    {
        double ImageDistanceParallel { get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IMiniCondenserLens
    {
        IMiniCondenserLensAlignments Alignments { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IMiniCondenserLensAlignments
    {
        double InputValue { get; [param: In] set; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IObjectiveLens2
    {
        object LensProperties { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IObjectiveLensProperties2
    {
        double SphericalAberrationCoefficient { get; }

        [ComAliasName("IomOpticsRCW.enObjectiveLensType")]
        enObjectiveLensType LensType { [return: ComAliasName("IomOpticsRCW.enObjectiveLensType")] get; }
    }

    /// <summary>
    /// The stigmators by kind. The indexer throws for a stigmator the column does not have.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IStigmatorCollection
    {
        IStigmator this[[In, ComAliasName("IomOpticsRCW.enStigmator")] enStigmator stigmator] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IStigmator
    {
        CoordinateFloat InputValue { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
