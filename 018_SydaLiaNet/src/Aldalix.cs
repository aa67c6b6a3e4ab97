using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using Rendario.Applications.Perseus.Base.Types;

namespace SydaLia.Net
{
	/// <summary>
	/// What the tabletop SEM is doing: no sample (Stopped), sample loaded (Standby), looking at the
	/// sample with the navigation camera (NavCam) or with the electron beam (ElectronBeamView, also
	/// called Imaging), or waiting for the user to confirm a step. NoMicroscope is the state without
	/// an instrument.
	/// </summary>
	public enum OperationalMode
	{
		NoMicroscope,
		Stopped,
		Standby,
		NavCam,
		ElectronBeamView,
		Imaging = ElectronBeamView,
		WaitingForUser,
	}

	/// <summary>
	/// Whether the electron column is active.
	/// </summary>
	public enum InstrumentMode
	{
		Standby,
		ElectronBeam,
	}

	/// <summary>
	/// The state of the SEM device: off, or on the way to Ready (Initializing, Charging) or out of
	/// it (Venting).
	/// </summary>
	public enum SemMode
	{
		Off,
		Initializing,
		Charging,
		Venting,
		Ready,
	}

	/// <summary>
	/// Whether the beam scans for the live image or for an acquisition.
	/// </summary>
	public enum ScanMode
	{
		Live,
		Acquisition,
	}

	/// <summary>
	/// What a scan acquires: the size in pixels, the detector, the frames averaged and whether the
	/// pixels are 16-bit (HDR) rather than 8-bit.
	/// </summary>
	public struct ScanParams : IEquatable<ScanParams>
	{
		public Size Size { get; set; }

		public SydaLia.Types.Aldalix.DetectorMode Detector { get; set; }

		public int FrameCount { get; set; }

		public bool Hdr { get; set; }

		public bool Equals(ScanParams other)
		{
			return Size.Width == other.Size.Width && Size.Height == other.Size.Height && Detector == other.Detector
				&& FrameCount == other.FrameCount && Hdr == other.Hdr;
		}

		public override bool Equals(object obj)
		{
			return obj is ScanParams other && Equals(other);
		}

		public override int GetHashCode()
		{
			return ((Size.Width * 397 ^ Size.Height) * 397 ^ (int)Detector) * 397 ^ FrameCount * 2 ^ (Hdr ? 1 : 0);
		}

		public static bool operator ==(ScanParams left, ScanParams right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(ScanParams left, ScanParams right)
		{
			return !left.Equals(right);
		}
	}

	/// <summary>
	/// The SEM's viewing mode: the scan mode and its scan parameters.
	/// </summary>
	public struct SemViewingMode
	{
		public ScanMode ScanMode { get; set; }

		public ScanParams ScanParams { get; set; }
	}

	/// <summary>
	/// The range the stage can travel in SEM view, per axis, in meters.
	/// </summary>
	public struct StageStroke
	{
		public RangeD SemX { get; set; }

		public RangeD SemY { get; set; }
	}

	/// <summary>
	/// Where the stage is, in meters.
	/// </summary>
	public struct StageModeAndPosition
	{
		public PointD Position { get; set; }
	}

	/// <summary>
	/// Whether a client holds the instrument exclusively, and the message it took it with.
	/// </summary>
	public class ExclusiveAccessStatus
	{
		public bool IsExclusive { get; set; }

		public string Message { get; set; }
	}

	/// <summary>
	/// The instrument's type as it reports it.
	/// </summary>
	public class VersionInfo
	{
		public string InstrumentType { get; set; }
	}

	/// <summary>
	/// An instrument that answered a discovery: its name and address.
	/// </summary>
	public class AldalixIdentifier
	{
		public AldalixIdentifier(string name, string ip)
		{
			Name = name;
			Ip = ip;
		}

		public string Name { get; }

		public string Ip { get; }
	}

	/// <summary>
	/// Why an instrument call failed: the connection (CommunicationError, NoResponse, Unreachable),
	/// another client's exclusive access or wrong credentials (AccessDenied), a call the current
	/// mode does not allow (InvalidState) or a value outside its range (OutOfRange).
	/// </summary>
	public enum AldalixErrorCode
	{
		CommunicationError,
		NoResponse,
		Unreachable,
		AccessDenied,
		InvalidState,
		OutOfRange,
	}

	/// <summary>
	/// A failed instrument call.
	/// </summary>
	public class AldalixException : Exception
	{
		public AldalixException(AldalixErrorCode code, string message)
			: base(message)
		{
			Code = code;
		}

		public AldalixErrorCode Code { get; }
	}

	/// <summary>
	/// An acquired image: the image area, the full frame it was cut from and the instrument's state
	/// at the time.
	/// </summary>
	public class AldalixImage
	{
		public AldalixImage(Image image, Image fullImage, AcquisitionState metadata)
		{
			Image = image;
			FullImage = fullImage;
			Metadata = metadata;
		}

		public Image Image { get; }

		public Image FullImage { get; }

		public AcquisitionState Metadata { get; }
	}

	/// <summary>
	/// Writes acquired images with their metadata.
	/// </summary>
	public static class AldalixImageIO
	{
		/// <summary>
		/// Writes the image area as a TIFF whose description holds the instrument, the stage
		/// position, the field width, the high tension, the working distance and the detector, and
		/// whose resolution is the pixel size.
		/// </summary>
		public static void SaveAsTiff(AldalixImage image, string fileName)
		{
			AcquisitionState state = image.Metadata;
			string description = state == null ? null : string.Format(CultureInfo.InvariantCulture,
				"Instrument={0}; InstrumentID={1}; Time={2:yyyy-MM-dd HH:mm:ss}; PositionX={3}; PositionY={4}; FieldWidth={5}; HighVoltage={6}; WorkingDistance={7}; SpotSize={8}; Detector={9}; Frames={10}",
				state.InstrumentType, state.InstrumentID, state.Time, state.Position.X, state.Position.Y,
				state.PixelSize.Width * image.Image.Width, state.HighVoltage, state.WorkingDistance, state.SpotSize, state.Detector, state.Integrations);
			ImageIO.Save(image.Image, fileName, description, state?.PixelSize);
		}
	}

	public static class ImageExtensions
	{
		/// <summary>
		/// An 8-bit grey bitmap of the image; 16-bit pixels keep their high byte.
		/// </summary>
		public static Bitmap ToBitmap(this ImageRef image)
		{
			var bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format8bppIndexed);
			ColorPalette palette = bitmap.Palette;
			for (int i = 0; i < 256; i++)
			{
				palette.Entries[i] = System.Drawing.Color.FromArgb(i, i, i);
			}
			bitmap.Palette = palette;

			byte[] pixels = image.CopyPixels();
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
			try
			{
				var row = new byte[image.Width];
				for (int y = 0; y < image.Height; y++)
				{
					for (int x = 0; x < image.Width; x++)
					{
						row[x] = image.Encoding == PixelType.UInt16 ? pixels[(y * image.Width + x) * 2 + 1] : pixels[y * image.Width + x];
					}
					Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, image.Width);
				}
			}
			finally
			{
				bitmap.UnlockBits(data);
			}
			return bitmap;
		}
	}

	/// <summary>
	/// A connection to a tabletop SEM: its identity and connection, exclusive access, the modes and
	/// the steps between them, the SEM's settings with their ranges, the stage, images and auto
	/// functions. Every change of the instrument's state is raised as an event. Lengths are in
	/// meters, the high tension in volts (negative), angles in radians.
	/// </summary>
	public interface IAldalix
	{
		string InstrumentID { get; }

		string Address { get; }

		VersionInfo VersionInfo { get; }

		bool Connected();

		event Action<bool> ConnectedChanged;

		void GetExclusiveAccess(string message);

		void ReleaseExclusiveAccess();

		ExclusiveAccessStatus GetExclusiveAccessStatus();

		event Action<bool, string> ExclusiveAccessStatusChanged;

		OperationalMode GetOperationalMode();

		event Action<OperationalMode> OperationalModeChanged;

		InstrumentMode GetInstrumentMode();

		event Action<InstrumentMode> InstrumentModeChanged;

		SemMode GetSemDeviceMode();

		event Action<SemMode> SemDeviceModeChanged;

		void Load();

		void Activate();

		void MoveToSem();

		void MoveToNavCam();

		SemViewingMode GetSemViewingMode();

		void SetSemViewingMode(SemViewingMode viewingMode);

		event Action<SemViewingMode> SemViewingModeChanged;

		double GetHFW();

		void SetHFW(double hfw);

		RangeD GetHFWRange();

		event Action<double> FieldWidthChanged;

		event Action<RangeD> FieldWidthRangeChanged;

		double GetSemWD();

		void SetSemWD(double wd);

		RangeD GetSemWDRange();

		event Action<double> SemWorkingDistanceChanged;

		event Action<RangeD> SemWorkingDistanceRangeChanged;

		double GetSemHighTension();

		void SetSemHighTension(double highTension);

		RangeD GetSemHighTensionRange();

		double GetSemSpotSize();

		void SetSemSpotSize(double spotSize);

		RangeD GetSemSpotSizeRange();

		event Action<RangeD> SemSpotSizeRangeChanged;

		double GetSemRotation();

		void SetSemRotation(double rotation);

		event Action<double> SemRotationChanged;

		double GetSemBrightness();

		void SetSemBrightness(double brightness);

		event Action<double> SemBrightnessChanged;

		double GetSemContrast();

		void SetSemContrast(double contrast);

		event Action<double> SemContrastChanged;

		StageModeAndPosition GetStageModeAndPosition();

		StageStroke GetStageStroke();

		void MoveTo(double x, double y);

		event Action<StageModeAndPosition> StageModeAndPositionChanged;

		event Action<StageStroke> StageStrokeChanged;

		AldalixImage SemAcquireImage(ScanParams scanParams);

		AldalixImage SemGetLiveImageCopy();

		double GetSemAcquisitionTimeEstimate(ScanParams scanParams, bool includeTransfer);

		AldalixImage NavCamGetOverviewImage();

		void NavCamUpdateOverviewImage();

		void SemAutoFocus();

		void SemAutoContrastBrightness();
	}
}
