using System;
using System.Runtime.InteropServices;

namespace SydaLia.Net
{
    using SydaLia.App;
    using SydaLia.Image;
    using SydaLia.Interface;
    using SydaLia.AldalixImage;
    using SydaLia.AldalixTypes;
    using SydaLia.Types;
    using Size = SydaLia.Types.Size;
    using Rect = SydaLia.Types.Rect;
    using Point = SydaLia.Types.Point;

	/// <summary>
	/// Features available in this release, some are part of the core feature set
	/// and always enabled if the product enables this DLL, others are optional and
	/// require additional license on top of the release.
	/// </summary>
	[Flags]
	public enum LicenseFeatures
	{
		/// <summary>
		/// Values are powers of two so that features can be combined with bitwise OR in a single
		/// mask. A new member needs the next free bit, 512, or it will overlap an existing flag.
		/// </summary>
		Spectroscopy			= 1,		// Future: EDS spectrum & spot analysis
		Stitching				= 2,		// Future: Image stitching (includes ASD API)
		ParticleMetric			= 4,		// Future: (Image stitching enabled implicitly)
		RoughnessReconstruction = 8,		// Future: 3D Roughness Reconstruction
        /// <summary>
        /// AsbestosDetection and UltraFocus carry no marker comment, unlike the other members.
        /// </summary>
        AsbestosDetection		= 16,
        LiveVideo				= 32,		// Future: Live image feed from Aldalix via callback
        TestApi					= 64,		// Debug features: Sample movement, fake data generation
        EdsMap					= 128,		// Future: EDS map acquisition and analysis
        UltraFocus				= 256,
    }

    public enum ActiveWorkArea
    {
        Unknown,
        Unload,
        SEM,
        NavCam,
        InTransition
    }

    public enum ExportMethod
    {
        Default,
        OptimizedFor3DPrint
    }

    public enum MagnificationStyle
    {
        Aldalix,
        Polaroid
    }

    /// <summary>
    /// Perception product feature enum.
    /// </summary>
    public enum PerceptionProductFeature {
        AFA, ///< Advanced Fiber Analysis
        GSR, ///< Gun Shot Residue
        TC, ///< Technical Cleanliness
        AM, ///< Additive Manufacturing
        MQA, ///< Metal Quality Analysis
        BAT, ///< Battery
        PM ///< Plant Monitor
    }

    /// <summary>
    /// Aldalix feature licence keys.
    /// </summary>
    public struct AldalixFeatureLicenseKeys {
        /// <summary>
        /// An unset key in any of these structs is a null string, because struct fields of type
        /// string default to null rather than empty.
        /// </summary>
        public string FullStage; ///< XYR feature
        public string UserAccounting; ///< User Accounting
        public string WarmStandby; ///< Warm Standby
        public string TransportMode; ///< Transport mode
    }

    /// <summary>
    /// AldalixLicenseData structure contains data related to Aldalix softeare licences
    /// for all features.
    /// </summary>
    public struct AldalixLicenseData {
        public string InstrumentID; ///< ID of the instrument set during production
        public string PcSerialNumber; ///< Serial number of current boot disk
        public string PcMacAddress; ///< MAC address of first found ethernet interface
        public string ProductOrderNumber; ///< Product list that user bought and license is valid for
        public AldalixFeatureLicenseKeys AldalixFeature; ///< Aldalix-specific features
        public AldalixUiLicenseKeys AldalixUi; ///< Aldalix plugins
        public ProSuiteLicenseKeys Prosuite; ///< ProSuite features
        /// <summary>
        /// Holds the PPI server username and password as plain strings.
        /// </summary>
        public PpiLicenseData Ppi; ///< Aldalix PPI server username/password
        public PerceptionLicenseKeys Perception; ///< Perception product license keys
    }

    /// <summary>
    /// Aldalix plugin keys
    /// </summary>
    public struct AldalixUiLicenseKeys {
        public string PluginEid; ///< EID is required for showing measurement results of BSE detectors
        /// <summary>
        /// Each feature key is paired with a separate expiration field, also a plain string with no
        /// date type enforced.
        /// </summary>
        public string PluginEidExpirationDate;
        public string EidMapping; ///< Browser side BSE imaging (N4 PLT required)
        public string EidMappingExpirationDate;
        public string Plugin3drr; ///< 3D surface image reconstruction
        public string Plugin3drrExpirationDate;
    }

    /// <summary>
    /// Perception product license keys structure.
    /// </summary>
    public struct PerceptionLicenseKeys {
        /// <summary>
        /// AFA has no expiration field, unlike the other Perception products in this struct.
        /// </summary>
        public string AFA; ///< Advanced Fiber Analysis
        public string GunShotResidue; ///< Gun Shot Residue
        public string GunShotResidueExpirationDate;
        public string TechnicalCleanliness; ///< Technical Cleanliness
        public string TechnicalCleanlinessExpirationDate;
        public string AdditiveManufacturing; ///< Additive Manufacturing
        public string AdditiveManufacturingExpirationDate;
        public string MetalQualityAnalysis; ///< Metal Quality Analysis
        public string MetalQualityAnalysisExpirationDate;
        public string Battery; ///< Battery
        public string BatteryExpirationDate;
        public string PlantMonitor; ///< Plant Monitor
        public string PlantMonitorExpirationDate;
    }

    /// <summary>
    /// Pro Suite license keys.
    /// </summary>
    public struct ProSuiteLicenseKeys {
        /// <summary>
        /// Framework has no expiration field, unlike the metric keys that follow it.
        /// </summary>
        public string Framework; ///< ProSuite Framework
        public string ParticleMetric; ///< Particle metric
        public string ParticleMetricExpirationDate;
        public string PoroMetric; ///< Poro metric
        public string PoroMetricExpirationDate;
        public string FiberMetric; ///< Fiber metric
        public string FiberMetricExpirationDate;
        public string AsbestoMetric; ///< Asbesto metric
        public string AsbestoMetricExpirationDate;
    }

    /// <summary>
    /// Pro Aldalix Interface license keys.
    /// </summary>
    public struct PpiLicenseData {
        public string Username; ///< PPI server username
        public string Password; ///< PPI server password
        public string ExpirationDate; ///< Expiration date
    }

    /// <summary>
    /// This struct holds the instrument ID and PPI credentials on their own, apart from the full
    /// AldalixLicenseData.
    /// </summary>
    public struct LicenseInfo
    {
        public string instrumentId; ///< ID of the instrument set during production
        public string username; ///< Username for PPI
        public string password; ///< Password for PPI
    }

	/// <summary>
	/// Same image field image as used by asbestos, but wrapped in managed class so that
	/// Image field can be released into garbage collector and leak wont occur, because
	/// actual memory is owned by Aldalix process.
	/// </summary>
	public class AsbestosData
	{
		/// <summary>
		/// These fields are private and the class exposes no members, so nothing outside the class
		/// can read them.
		/// </summary>
		private AsbestFiberData[] m_fibers;

		private double m_fiberCoverage;

		private Image m_labeledFibers;

		private double m_workingDistance;
	}

	public enum AsbestosFiberType
	{
		/// <summary>
		/// This value may never be returned by Asbesto library, it can be used
		/// to determine that object type was not specified.
		/// </summary>
		Unspecified,

		/// <summary>
		/// Commercial name: Brown
		/// </summary>
		Amosite,

		/// <summary>
		/// Commercial name: Blue
		/// </summary>
		Amphibole,

		/// <summary>
		/// Ortho-rhombic
		/// </summary>
		Anthophyllite,

		/// <summary>
		/// Monoclinic, natural gypsum, often causes slight expansion when exposed
		/// to extreme heat!
		/// Theoretically part of harmful group amphibole (molecular makeup is
		/// similar, but they don't share same formation and water-retention properties).
		/// </summary>
		CalciumSulfate,

		/// <summary>
		/// Commercial name: Blue
		/// </summary>
		Crocidolite,

		/// <summary>
		/// Monoclinic, commercial name: White
		/// </summary>
		Serpentine,

		/// <summary>
		/// Commercial name: Grey/green
		/// </summary>
		Tremolite,

		/// <summary>
		/// Fibrous inorganic, but non-asbesto material of some kind (skip morphological classification)
		/// </summary>
		OtherInorganic
	}

    /// <summary>
    /// Delegate type for callback when scan error happened.
    /// </summary>
    /// <param name="message">Error message (may be empty)</param>
    public delegate void AsbestDetectionErrorHandler(string message);

    /// <summary>
    /// Delegate type for callback when scan filter has been finished
    /// successfully or due to a non-fatal error.
    /// </summary>
    public delegate void AsbestDetectionFinishedHandler();

    /// <summary>
    /// Delegate type for callback when scan filter has been finished
    /// with "end result" for a filter.
    /// </summary>
    public delegate void AsbestDetectionFilterFinishedHandler(int filterId, bool filterAccepted);

    /// <summary>
    /// Delegate type for callback when scan gets new asbestos data that has
    /// any facets.
    /// </summary>
    public delegate void AsbestDetectionResultHandler(ImageFieldResult result);

    /// <summary>
    /// One offset for each of the four BSD quadrant signals, A to D.
    /// </summary>
    public struct BsdQuadSignalOffset
    {
        public double SignalA;
        public double SignalB;
        public double SignalC;
        public double SignalD;
    }

    public struct PoreMeasurementData
    {
        /// <summary>
        /// When IsValid is false, Area should not be relied on.
        /// </summary>
        public int LabelNumber;
        public bool IsValid;
        public double Area;
    }

    /// <summary>
    /// Structure representing fiber measurement data for a single detected fiber.
    /// </summary>
    public struct FiberMeasurementData
    {
        public Types.Point Position;
        public int Radius;
        public double Theta;
        public double AverageFwhm;
        public double StandardDeviation;
    }

	/// <summary>
	/// Structure representing a 16-bit grayscale heightmap.
	/// Values are in range of 0-65535 are normalized to 0-1 for Z-direction.
	/// This is so called relative height map.
	/// ImageDiagonal defines image diagonal length in meters, so it is plain
	/// algebra to determine approximate height value from heightMap given
	/// knowledge of image diagonal.
	/// Z = heightMap[x,y] / UInt16.MaxValue * ImageDiagonal
	/// </summary>
	public struct RoughnessReconstructionData
	{
		public Image Heightmap;
		public double ImageDiagonal;
	}

	/// <summary>
	/// This is deprecated structure! Use the v2 options structure instead!
	/// </summary>
	public struct RoughnessReconstructionOptions
	{
		public int resize;
		public bool correctShadows;
		public bool allowRotation;
		public bool allowApproxRotation;
	}

	public struct RoughnessReconstructionScanParams
	{
		public Types.Size Size;
		public int FrameCount;
		public PointD Center;
		public double Scale;
	}

	/// <summary>
	/// Definition of the options to be passed to the C++ library method.
	/// </summary>
	public struct RoughnessReconstructionV2Options
	{
		/// <summary>
		/// V2 sets a target size in place of the integer resize factor used by the deprecated
		/// options.
		/// </summary>
		public Types.Size resizeSize;
		public bool postStamp;
	}

	/// <summary>
	/// Enables consistency between the underlying AsbestosDetectionScanner parameters
	/// and UI that gets selected enums into resolution, number and detector.
	/// </summary>
	public struct UltraFocusScanParams
	{
		public Types.Size Size;
		public int NumberOfFrames;
		public Types.Aldalix.DetectorMode Detector;
		public PointD Center;
		public double Scale;
	}
}

namespace SydaLia.App
{
    /// <summary>
    /// Size is fixed at 72 bytes while the declared content is a single IntPtr, so the marshalled
    /// size does not follow from the fields. Changing the Size value changes the layout the native
    /// side sees.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    public struct AsbestFiberData
    {
        private IntPtr ptr;
    }

    /// <summary>
    /// Fixed 136-byte layout holding one IntPtr. The Size value decides the marshalled size and
    /// must not change independently of the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 136)]
    public struct ImageFieldResult
    {
        private IntPtr ptr;
    }
}
