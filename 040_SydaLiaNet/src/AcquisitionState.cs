using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Runtime.InteropServices;
using SydaLia.Types;
using SydaLia.Types.Aldalix;

namespace SydaLia.Net
{
	/// <summary>
	/// Current state of the instrument when an image acquisition is triggered.
	/// This state is primarily intended for metadata generation.
	/// </summary>
	public class AcquisitionState {

		#region Members

		// member variables corresponding to public properties

		AcquisitionType m_AcquisitionType;
		
		// Identity.
		String m_InstrumentType;
		/// <summary>
		/// Instrument edition as a free string; nothing here checks or parses it.
		/// </summary>
		String m_InstrumentEdition;
		/// <summary>
		/// Scan and acquisition hardware versions are kept as strings, so any version format passes
		/// through unchanged.
		/// </summary>
		String m_ScanHW;
		String m_AcqHW;
		String m_SoftwareVersion;
		/// <summary>
		/// Instrument and application identifiers are copied into metadata as given; null is
		/// allowed and stays null.
		/// </summary>
		String m_InstrumentID;
		String m_ApplicationID;

		// Imaging settings.
		int    m_DatabarHeight;
		/// <summary>
		/// Databar fields is a set of flag bits; combining fields means OR-ing bits, not adding
		/// counts.
		/// </summary>
		uint   m_DatabarFields;
		String m_DatabarLabel;
		/// <summary>
		/// Display width in meters; zero until set, so any scale derived from it must guard against
		/// dividing by zero.
		/// </summary>
		Double m_DisplayWidth = 0.0;
		/// <summary>
		/// Pixel size of a standard scan; a different scan size needs a rescaled value, not this
		/// one.
		/// </summary>
		SizeD m_PixelSize;
		/// <summary>
		/// Starts as DateTime's default value, not the current time; the creator must set it or
		/// metadata shows year one.
		/// </summary>
		DateTime m_Time = new DateTime();
		/// <summary>
		/// User name is stored as given and may be null if never set.
		/// </summary>
		String m_CurrentUser;
		/// <summary>
		/// Tilt and stigmator are two-component vectors with no units or range enforced here.
		/// </summary>
		Vector2D m_SourceTilt;
		Vector2D m_Stigmator;
		/// <summary>
		/// Integrations per scanline; zero until set, which means no integration count was
		/// recorded.
		/// </summary>
		Int32 m_Integrations = 0;

		// Microscope settings.
		PointD m_Position;
		/// <summary>
		/// Image rotation in degrees, zero until set.
		/// </summary>
		Double m_Rotation = 0.0;
		/// <summary>
		/// Dwell time has no unit stated in this class; keep it consistent with the writer that
		/// reads it.
		/// </summary>
		Double m_Dwelltime;
		/// <summary>
		/// Working distance in meters, source time in seconds, high voltage in volts, per the
		/// property docs.
		/// </summary>
		Double m_WorkingDistance;
		/// <summary>
		/// Source time starts at zero, so an unset value reads as no beam time rather than unknown.
		/// </summary>
		Double m_SourceTime = 0.0;
		Double m_HighVoltage;
		/// <summary>
		/// Microampere units differ from the SI units used for the other beam values; convert
		/// before mixing them.
		/// </summary>
		Double m_EmissionCurrent;	// in µA
		/// <summary>
		/// Preset names are labels only and need not match the numeric value beside them.
		/// </summary>
		String m_EmissionCurrentPresetName;
		/// <summary>
		/// Filament power in watts.
		/// </summary>
		Double m_FilamentPower;

		// Detector settings.
		DetectorSegment [] m_Segments;
		/// <summary>
		/// Detector mode and segments are stored separately; nothing keeps them consistent with
		/// each other.
		/// </summary>
		DetectorMode m_Detector;
		/// <summary>
		/// Mix factors may disagree with the BSD and SED mix factor fields below, which are stored
		/// independently.
		/// </summary>
		DetectorMixFactors m_DetectorMix;

		// CDisplay settings.
		Double m_AppliedContrast;
		/// <summary>
		/// Contrast includes any autocontrast offset, so it may differ from the user's contrast
		/// setting.
		/// </summary>
		Double m_AppliedBrightness;
		Double m_AppliedGamma;
		/// <summary>
		/// Black and white levels have no order enforced; black above white is accepted as is.
		/// </summary>
		Double m_DisplayBlackLevel;
		Double m_DisplayWhiteLevel;
	
		// Sample holder information.
		Int32 m_SampleHolderType = 0;
		String m_SampleHolderID;

		// CBeam settings.
		Double m_SpotSize;
		String m_SpotPresetName;
		/// <summary>
		/// Beam shift is in scan coordinates, not stage coordinates like the position.
		/// </summary>
		PointD m_BeamShift;

		// CScan settings
		public static Int32 IndexOfSegmentA = 0, IndexOfSegmentB = 1, IndexOfSegmentC = 2, IndexOfSegmentD = 3;
		
		/// <summary>
		/// Scan center and scale form the scan transform; scale multiplies both X and Y.
		/// </summary>
		PointD m_ScanCenter;
		Double m_ScanScale;

		// Frame Scan settings
		Int32 m_Interlace;

		//From BSDSensor
		Double m_BsdGain;
		/// <summary>
		/// BSD and SED gain, offset and voltage fields are copies taken when the state is recorded,
		/// not live readings.
		/// </summary>
		Double m_BsdOffset;
		Double m_BsdMixFactor;

		//From SED
		Double m_SedGain;
		Double m_SedOffset;
		Double m_SedScintillatorVoltage;
		Double m_SedMixFactor;

		// Stage interface.
		Dictionary<MultiStageAxisId, Double> m_MultiStage;

		// Sample description and measurement conditions.
		Double m_SampleRadius; // in nm
		Double m_SampleHeight; // in nm
		/// <summary>
		/// Pressure is in pascals and should hold an estimate even when the real pressure is
		/// unknown.
		/// </summary>
		Double m_SamplePressureEstimate;

		/// <summary>
		/// Source id is copied through as given.
		/// </summary>
		String m_SourceId;


		#endregion // Members

		#region Construct/destruct

		#endregion // Construct/destruct

		#region Operations

		#region Operators

		#endregion // Operators

		#region Operation

		#endregion // Operation

		#region Access

		#endregion // Access

		#region Inquiry

		#endregion // Inquiry

		#endregion // Operations


		#region Public properties

		/// <summary>
		/// Type of the acquisition, e.g. corresponds to category in file.
		/// </summary>
		public AcquisitionType AcquisitionType { get { return m_AcquisitionType; } set { m_AcquisitionType = value; } }
		/// <summary>
		/// Type of the instrument
		/// </summary>
		public String			InstrumentType { get { return m_InstrumentType; } set { m_InstrumentType = value; } }
		/// <summary>
		/// Edition of the instrument
		/// </summary>
		public String			InstrumentEdition { get { return m_InstrumentEdition; } set { m_InstrumentEdition = value; } }
		/// <summary>
		/// Version number of the scan hardware.
		/// </summary>
		public String			ScanHW {get {return m_ScanHW;} set { m_ScanHW = value;} }
		/// <summary>
		/// Version number of the acquisition hardware.
		/// </summary>
		public String			AcqHW { get { return m_AcqHW; } set { m_AcqHW = value; } }
		/// <summary>
		/// Software version
		/// </summary>
		public String			SoftwareVersion { get { return m_SoftwareVersion; } set { m_SoftwareVersion = value; } }
		/// <summary>
		/// Instrument ID
		/// </summary>
		public String			InstrumentID { get { return m_InstrumentID; } set { m_InstrumentID = value; } }
		/// <summary>
		/// Application ID
		/// </summary>
		public String			ApplicationID { get { return m_ApplicationID; } set { m_ApplicationID = value; } }
		/// <summary>
		/// Height of the databar.
		/// </summary>
		public Int32 DatabarHeight { get { return m_DatabarHeight; } set { m_DatabarHeight = value; } }

		/// <summary>
		/// Databar field flags.
		/// </summary>
		public UInt32 DatabarFields { get { return m_DatabarFields; } set { m_DatabarFields = value; } }

		/// <summary>
		/// Default databar label, available for external display.
		/// </summary>
		public String DatabarLabel { get { return m_DatabarLabel; } set { m_DatabarLabel = value; } }

		/// <summary>
		/// The width of the display, given in meters.
		/// </summary>
		public Double DisplayWidth { get { return m_DisplayWidth; } set { m_DisplayWidth = value; } }

		/// <summary>
		/// The size of a pixel in a standard scan, of the images that must be acquired with this state.
		/// </summary>
		public SizeD PixelSize { get { return m_PixelSize; } set { m_PixelSize = value; } }

		/// <summary>
		/// The time at which the state was created.
		/// </summary>
		public DateTime Time { get { return m_Time; } set { m_Time = value; } }

		/// <summary>
		/// The name of the current user.
		/// </summary>
		public String CurrentUser { get { return m_CurrentUser; } set { m_CurrentUser = value; } }

		/// <summary>
		/// Beam tilt.
		/// </summary>
		public Vector2D SourceTilt { get { return m_SourceTilt; } set { m_SourceTilt = value; } }

		/// <summary>
		/// Stigmator.
		/// </summary>
		public Vector2D Stigmator { get { return m_Stigmator; } set { m_Stigmator = value; } }

		/// <summary>
		/// Number of integrations per scanline.
		/// </summary>
		public Int32 Integrations { get { return m_Integrations; } set { m_Integrations = value; } }

		/// <summary>
		/// The position of the stage at the time this state was recorded.
		/// </summary>
		public PointD Position { get { return m_Position; } set { m_Position = value; } }

		/// <summary>
		/// The rotation of the image, in degrees.
		/// </summary>
		public Double Rotation { get { return m_Rotation; } set { m_Rotation = value; } }

		/// <summary>
		/// The time of the acquisition.
		/// </summary>
		public Double Dwelltime { get { return m_Dwelltime; } set { m_Dwelltime = value; } }

		/// <summary>
		/// The height of the source above the stage at stage position when this state was recorded, measured in meters.
		/// </summary>
		public Double WorkingDistance { get { return m_WorkingDistance; } set { m_WorkingDistance = value; } }

		/// <summary>
		/// The duration a beam was on the specimen at the time this state was recorded, in seconds.
		/// </summary>
		public Double SourceTime { get { return m_SourceTime; } set { m_SourceTime = value; } }

		/// <summary>
		/// The potential difference across the electron source at the time this state was recorded, measured in Volts.
		/// </summary>
		public Double HighVoltage { get { return m_HighVoltage; } set { m_HighVoltage = value; } }
		/// <summary>
		/// Emission current, in µA.
		/// </summary>
		public Double EmissionCurrent { get { return m_EmissionCurrent; } set { m_EmissionCurrent = value; } }


		/// <summary>
		/// The current emission current preset in µA
		/// </summary>
		public String EmissionCurrentPresetName { get { return m_EmissionCurrentPresetName; } set { m_EmissionCurrentPresetName = value; } }

		/// <summary>
		/// Filament power given in W.
		/// </summary>
		public Double FilamentPower { get { return m_FilamentPower; } set { m_FilamentPower = value; } }
		/// <summary>
		/// The selected detector segments at the time this state was recorded.
		/// </summary>
		public DetectorSegment[] Segments { get { return m_Segments; } set { m_Segments = value; } }

		/// <summary>
		/// The selected detector at the time this state was recorded.
		/// </summary>
		public DetectorMode Detector { get { return m_Detector; } set { m_Detector = value; } }

		/// <summary>
		/// The detector mix-factor configuration, determined by the detector mode and additional factors.
		/// </summary>
		public DetectorMixFactors DetectorMix { get { return m_DetectorMix; } set { m_DetectorMix = value; } }

		/// <summary>
		/// Contrast, including autocontrast offset.
		/// </summary>
		public Double AppliedContrast { get { return m_AppliedContrast; } set { m_AppliedContrast = value; } }
		/// <summary>
		/// Brightness
		/// </summary>
		public Double AppliedBrightness { get { return m_AppliedBrightness; } set { m_AppliedBrightness = value; } }

		/// <summary>
		/// Optional gamma correction.
		/// </summary>
		public Double AppliedGamma { get { return m_AppliedGamma; } set { m_AppliedGamma = value; } }
		/// <summary>
		/// Black level
		/// </summary>
		public Double DisplayBlackLevel { get { return m_DisplayBlackLevel; } set { m_DisplayBlackLevel = value; } }
		/// <summary>
		/// White Level
		/// </summary>
		public Double DisplayWhiteLevel { get { return m_DisplayWhiteLevel; } set { m_DisplayWhiteLevel = value; } }
		/// <summary>
		/// Holder type currently inserted
		/// </summary>
		public Int32 SampleHolderType { get { return m_SampleHolderType; } set { m_SampleHolderType = value; } }
		/// <summary>
		/// Holder identifier of the sample holder currently inserted.
		/// </summary>
		public String SampleHolderID { get { return m_SampleHolderID; } set { m_SampleHolderID = value; } }

		/// <summary>
		/// Spotsize of the lens setting.
		/// </summary>
		public Double SpotSize { get { return m_SpotSize; } set { m_SpotSize = value; } }

		/// <summary>
		/// The current spot size preset value
		/// </summary>
		public String SpotPresetName { get { return m_SpotPresetName; } set { m_SpotPresetName = value; } }

		/// <summary>
		/// The beam position in scan coordinates.
		/// </summary>
		public PointD BeamShift { get { return m_BeamShift; } set { m_BeamShift = value; } }
		/// <summary>
		/// The raw data is NxM, and the dot positions are within the range [0,1) in both dimensions.
		/// </summary>
		public PointD ScanCenter { get { return m_ScanCenter; } set { m_ScanCenter = value; } }
		/// <summary>
		/// The multiplicative scale applied to all X and Y coordinates
		/// </summary>
		public Double ScanScale { get { return m_ScanScale; } set { m_ScanScale = value; } }

		/// <summary>
		/// Interlace setting for Frame Scan
		/// </summary>
		public Int32 Interlace { get { return m_Interlace; } set { m_Interlace = value; } }

		//From BSDSensorData
		/// <summary>
		/// BSD gain setting.
		/// </summary>    
		public Double BsdGain { get { return m_BsdGain; } set { m_BsdGain = value; } }
		/// <summary>
		/// BSD offset setting.
		/// </summary>       
		public Double BsdOffset { get { return m_BsdOffset; } set { m_BsdOffset = value; } }
		/// <summary>
		/// BSD mix factor
		/// </summary>
		public Double BsdMixFactor { get { return m_BsdMixFactor; } set { m_BsdMixFactor = value; } }

		//From SEDData
		/// <summary>
		/// SED gain setting.
		/// </summary>     
		public Double SedGain { get { return m_SedGain; } set { m_SedGain = value; } }
		/// <summary>
		/// SED offset setting.
		/// </summary>     
		public Double SedOffset { get { return m_SedOffset; } set { m_SedOffset = value; } }
		/// <summary>
		/// SED scintillator voltage setting.
		/// </summary>      
		public Double SedScintillatorVoltage {  get { return m_SedScintillatorVoltage; } set { m_SedScintillatorVoltage = value; } }
		/// <summary>
		/// SED mix factors
		/// </summary>
		public Double SedMixFactor { get { return m_SedMixFactor; } set { m_SedMixFactor = value; } }

		/// <summary>
		/// Axes of the multi stage.
		/// </summary>
		public Dictionary<MultiStageAxisId, Double> MultiStage { get { return m_MultiStage; } set { m_MultiStage = value; } }
		/// <summary>
		/// Radius of the sample in nm.
		/// </summary>
		public Double SampleRadius { get { return m_SampleRadius; } set { m_SampleRadius = value; } }
		/// <summary>
		/// Height of the sample in nm.
		/// </summary>
		public Double SampleHeight { get { return m_SampleHeight; } set { m_SampleHeight = value; } }
		/// <summary>
		/// Estimate of the sample pressure in Pascal
		/// Sample pressure is unknown, this property should still give a dimensioned estimate.
		/// </summary>
		public Double SamplePressureEstimate { get { return m_SamplePressureEstimate; } set { m_SamplePressureEstimate = value; } }


		/// <summary>
		/// Source Id.
		/// </summary>
		public String SourceId { get { return m_SourceId; } set { m_SourceId = value; } }

		/// <summary>
		/// Crophint.
		/// </summary>
		public Rectangle CropHint { get; set; }

		/// <summary>
		/// Annotations
		/// </summary>
		public Annotation[] Annotations { get; set; }

		/// <summary>
		/// ColorLabels
		/// </summary>
		public ColorLabel[] ColorLabels { get; set; }

		#endregion // Public properties

		#region Detector helper.

		/// <summary>
		/// True if the full BSD segment is selected.
		/// </summary>
		/// <returns></returns>

		[return : MarshalAs(UnmanagedType.U1)]
		public bool IsBsdAllSegment()
		{
			// Needs a non-null Segments array or this throws; arrays shorter than four give false
			// rather than an index error.
			return Segments.Length >=4 &&
				Segments[0] == DetectorSegment.InPlane &&
				Segments[1] == DetectorSegment.InPlane &&
				Segments[2] == DetectorSegment.InPlane &&
				Segments[3] == DetectorSegment.InPlane;
		}

		/// <summary>
		/// True if the north-south BSD segments is selected.
		/// </summary>
		/// <returns></returns>

		[return : MarshalAs(UnmanagedType.U1)]
		public bool IsBsdNorthSouthSegment()
		{
			// North-south means A and B in plane and C and D inverted, with indices matching
			// IndexOfSegmentA to D.
			return Segments.Length >= 4 &&
				Segments[0] == DetectorSegment.InPlane &&
				Segments[1] == DetectorSegment.InPlane &&
				Segments[2] == DetectorSegment.Inverted &&
				Segments[3] == DetectorSegment.Inverted;
		}
	
		/// <summary>
		/// True if the east-west BSD segments is selected.
		/// </summary>
		/// <returns></returns>

		[return : MarshalAs(UnmanagedType.U1)]
		public bool IsBsdEastWestSegment()
		{
			// East-west means A and C in plane and B and D inverted; entries beyond index 3 are
			// ignored.
			return Segments.Length >= 4 &&
				Segments[0] == DetectorSegment.InPlane &&
				Segments[1] == DetectorSegment.Inverted &&
				Segments[2] == DetectorSegment.InPlane &&
				Segments[3] == DetectorSegment.Inverted;
		}
	
		/// <summary>
		/// True if the A BSD segment is selected.
		/// </summary>
		/// <returns></returns>

		[return : MarshalAs(UnmanagedType.U1)]
		public Boolean IsBsdASegment()
		{
			// Single-segment checks require the other three to be Off; an Inverted neighbour makes
			// the check false.
			return Segments.Length >= 4 &&
				Segments[0] == DetectorSegment.InPlane &&
				Segments[1] == DetectorSegment.Off &&
				Segments[2] == DetectorSegment.Off &&
				Segments[3] == DetectorSegment.Off;
		}

		/// <summary>
		/// True if the B BSD segment is selected.
		/// </summary>
		/// <returns></returns>

		[return : MarshalAs(UnmanagedType.U1)]
		public Boolean IsBsdBSegment()
		{
			// B alone: only index 1 is InPlane.
			return Segments.Length >= 4 &&
				Segments[0] == DetectorSegment.Off &&
				Segments[1] == DetectorSegment.InPlane &&
				Segments[2] == DetectorSegment.Off &&
				Segments[3] == DetectorSegment.Off;
		}

		/// <summary>
		/// True if the C BSD segment is selected.
		/// </summary>
		/// <returns></returns>

		[return : MarshalAs(UnmanagedType.U1)]
		public Boolean IsBsdCSegment()
		{
			// C alone: only index 2 is InPlane.
			return Segments.Length >= 4 &&
				Segments[0] == DetectorSegment.Off &&
				Segments[1] == DetectorSegment.Off &&
				Segments[2] == DetectorSegment.InPlane &&
				Segments[3] == DetectorSegment.Off;
		}

		/// <summary>
		/// True if the D BSD segment is selected.
		/// </summary>
		/// <returns></returns>

		[return : MarshalAs(UnmanagedType.U1)]
		public Boolean IsBsdDSegment()
		{
			// D alone: only index 3 is InPlane.
			return Segments.Length >= 4 &&
				Segments[0] == DetectorSegment.Off &&
				Segments[1] == DetectorSegment.Off &&
				Segments[2] == DetectorSegment.Off &&
				Segments[3] == DetectorSegment.InPlane;
		}

		#endregion // Detector helper.

	}

}
