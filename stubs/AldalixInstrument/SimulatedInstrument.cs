// Stand-in for the tabletop SEM itself: the instrument that SydaLia.Net's Aldalix and ImageSource
// connect to over the network. It is simulated in memory: its modes and the steps between them, the
// SEM's settings with their ranges, the stage with its stroke, exclusive access, images computed from
// a synthetic specimen, and an event to every connected client on each change of state.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Rendario.Applications.Perseus.Base.Types;
using SydaLia.Types.Aldalix;
using AcquisitionType = SydaLia.Types.AcquisitionType;

namespace SydaLia.Net
{
    /// <summary>
    /// One simulated instrument. Connections to the same address share it, as clients share a real
    /// one. Settings are kept as the instrument reports them: meters, volts (negative high tension),
    /// radians.
    /// </summary>
    internal sealed class SimulatedInstrument
    {
        private static readonly Dictionary<string, SimulatedInstrument> instruments = new Dictionary<string, SimulatedInstrument>();

        /// <summary>
        /// The stage travels 25 mm on each axis.
        /// </summary>
        private static readonly RangeD strokeRange = new RangeD(-0.0125, 0.0125);
        private static readonly RangeD wdRange = new RangeD(0.001, 0.01);
        private static readonly RangeD highTensionRange = new RangeD(-20000, -4800);
        private static readonly RangeD spotSizeRange = new RangeD(1, 6);
        private const double minimumHfw = 2e-6;

        /// <summary>
        /// Seconds of beam dwell a pixel a frame.
        /// </summary>
        private const double dwellTime = 0.2e-6;

        /// <summary>
        /// Bytes a second that an image travels to the client.
        /// </summary>
        private const double transferRate = 100e6;

        private readonly object sync = new object();
        private readonly List<Aldalix> clients = new List<Aldalix>();

        private OperationalMode operationalMode = OperationalMode.Stopped;
        private InstrumentMode instrumentMode = InstrumentMode.Standby;
        private SemMode semMode = SemMode.Off;
        private SemViewingMode viewingMode = new SemViewingMode
        {
            ScanMode = ScanMode.Live,
            ScanParams = new ScanParams { Size = new Size(960, 600), Detector = DetectorMode.All, FrameCount = 1 },
        };
        private double hfw = 1e-4;
        private double wd = 0.005;
        private double highTension = -10000;
        private double spotSize = 3;
        private double rotation;
        private double brightness = 0.5;
        private double contrast = 0.6;
        private double stageX;
        private double stageY;
        private Aldalix exclusiveHolder;
        private string exclusiveMessage;
        private AldalixImage overviewImage;

        private SimulatedInstrument(string instrumentId, string address)
        {
            InstrumentID = instrumentId;
            Address = address;
        }

        public string InstrumentID { get; }

        public string Address { get; }

        public string InstrumentType => "Aldalix";

        /// <summary>
        /// The instruments the setting "Instruments" of this assembly's config names, as
        /// InstrumentID=address entries separated by ';'.
        /// </summary>
        public static IList<KeyValuePair<string, string>> Configured()
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(typeof(SimulatedInstrument).Assembly.Location);
            string setting = ((AppSettingsSection)configuration.GetSection("appSettings")).Settings["Instruments"]?.Value ?? string.Empty;
            return setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(entry => entry.Split('='))
                .Where(parts => parts.Length == 2)
                .Select(parts => new KeyValuePair<string, string>(parts[0].Trim(), parts[1].Trim()))
                .ToList();
        }

        /// <summary>
        /// The instrument configured at this address or with this ID; no other is reachable.
        /// </summary>
        public static SimulatedInstrument Find(string addressOrInstrumentId)
        {
            KeyValuePair<string, string> entry = Configured().FirstOrDefault(e => e.Value == addressOrInstrumentId || e.Key == addressOrInstrumentId);
            if (entry.Key == null)
            {
                throw new AldalixException(AldalixErrorCode.Unreachable, "No instrument answers at " + addressOrInstrumentId + ".");
            }
            lock (instruments)
            {
                if (!instruments.TryGetValue(entry.Value, out SimulatedInstrument instrument))
                {
                    instrument = new SimulatedInstrument(entry.Key, entry.Value);
                    instruments.Add(entry.Value, instrument);
                }
                return instrument;
            }
        }

        public void Attach(Aldalix client)
        {
            lock (sync)
            {
                clients.Add(client);
            }
        }

        /// <summary>
        /// A client that goes keeps its exclusive access: the instrument cannot tell a closed
        /// connection from a lost one.
        /// </summary>
        public void Detach(Aldalix client)
        {
            lock (sync)
            {
                clients.Remove(client);
            }
        }

        #region Exclusive access

        /// <summary>
        /// Granted when nobody holds the instrument, when the caller holds it, or when it is held
        /// with the same message (the same user taking back a lock a lost session left).
        /// </summary>
        public void GetExclusiveAccess(Aldalix client, string message)
        {
            lock (sync)
            {
                if (exclusiveHolder != null && exclusiveHolder != client && exclusiveMessage != message)
                {
                    throw new AldalixException(AldalixErrorCode.AccessDenied, "The instrument is in exclusive use by " + exclusiveMessage + ".");
                }
                exclusiveHolder = client;
                exclusiveMessage = message;
            }
            Raise(c => c.OnExclusiveAccessStatusChanged(true, message));
        }

        public void ReleaseExclusiveAccess(Aldalix client)
        {
            lock (sync)
            {
                if (exclusiveHolder == null)
                {
                    return;
                }
                CheckAccess(client);
                exclusiveHolder = null;
                exclusiveMessage = null;
            }
            Raise(c => c.OnExclusiveAccessStatusChanged(false, null));
        }

        public ExclusiveAccessStatus GetExclusiveAccessStatus()
        {
            lock (sync)
            {
                return new ExclusiveAccessStatus { IsExclusive = exclusiveHolder != null, Message = exclusiveMessage };
            }
        }

        /// <summary>
        /// Commands of a client are refused while another client holds the instrument.
        /// </summary>
        private void CheckAccess(Aldalix client)
        {
            if (exclusiveHolder != null && exclusiveHolder != client)
            {
                throw new AldalixException(AldalixErrorCode.AccessDenied, "The instrument is in exclusive use by " + exclusiveMessage + ".");
            }
        }

        #endregion

        #region Modes

        public OperationalMode OperationalMode
        {
            get { lock (sync) { return operationalMode; } }
        }

        public InstrumentMode InstrumentMode
        {
            get { lock (sync) { return instrumentMode; } }
        }

        public SemMode SemMode
        {
            get { lock (sync) { return semMode; } }
        }

        /// <summary>
        /// Loads a sample: from Stopped to the navigation camera's view, with no overview taken yet.
        /// </summary>
        public void Load(Aldalix client)
        {
            lock (sync)
            {
                CheckAccess(client);
                if (operationalMode != OperationalMode.Stopped)
                {
                    throw new AldalixException(AldalixErrorCode.InvalidState, "A sample is loaded already.");
                }
                operationalMode = OperationalMode.NavCam;
                overviewImage = null;
            }
            Raise(c => c.OnOperationalModeChanged(OperationalMode.NavCam));
        }

        /// <summary>
        /// Switches the column on: the SEM initializes and becomes ready, and then tells its
        /// settings and the stage position, which are known from then on.
        /// </summary>
        public void Activate(Aldalix client)
        {
            lock (sync)
            {
                CheckAccess(client);
                if (instrumentMode == InstrumentMode.ElectronBeam)
                {
                    return;
                }
                instrumentMode = InstrumentMode.ElectronBeam;
                semMode = SemMode.Initializing;
            }
            Raise(c => c.OnInstrumentModeChanged(InstrumentMode.ElectronBeam));
            Raise(c => c.OnSemDeviceModeChanged(SemMode.Initializing));
            RangeD range;
            double field, angle;
            var position = new StageModeAndPosition();
            lock (sync)
            {
                semMode = SemMode.Ready;
                range = CurrentHfwRange();
                field = hfw;
                angle = rotation;
                position.Position = new PointD(stageX, stageY);
            }
            Raise(c => c.OnSemDeviceModeChanged(SemMode.Ready));
            Raise(c => c.OnFieldWidthRangeChanged(range));
            Raise(c => c.OnFieldWidthChanged(field));
            Raise(c => c.OnSemRotationChanged(angle));
            Raise(c => c.OnStageModeAndPositionChanged(position));
        }

        /// <summary>
        /// Puts the loaded sample under the beam; the column must be active.
        /// </summary>
        public void MoveToSem(Aldalix client)
        {
            lock (sync)
            {
                CheckAccess(client);
                if (operationalMode == OperationalMode.Stopped)
                {
                    throw new AldalixException(AldalixErrorCode.InvalidState, "No sample is loaded.");
                }
                if (instrumentMode != InstrumentMode.ElectronBeam || semMode == SemMode.Off)
                {
                    throw new AldalixException(AldalixErrorCode.InvalidState, "The electron column is not active.");
                }
                if (operationalMode == OperationalMode.ElectronBeamView)
                {
                    return;
                }
                operationalMode = OperationalMode.ElectronBeamView;
            }
            Raise(c => c.OnOperationalModeChanged(OperationalMode.ElectronBeamView));
        }

        public void MoveToNavCam(Aldalix client)
        {
            lock (sync)
            {
                CheckAccess(client);
                if (operationalMode == OperationalMode.Stopped)
                {
                    throw new AldalixException(AldalixErrorCode.InvalidState, "No sample is loaded.");
                }
                if (operationalMode == OperationalMode.NavCam)
                {
                    return;
                }
                operationalMode = OperationalMode.NavCam;
            }
            Raise(c => c.OnOperationalModeChanged(OperationalMode.NavCam));
        }

        #endregion

        #region SEM settings

        /// <summary>
        /// The viewing mode is a setting of the SEM, read and written in any state.
        /// </summary>
        public SemViewingMode GetViewingMode()
        {
            lock (sync)
            {
                return viewingMode;
            }
        }

        public void SetViewingMode(Aldalix client, SemViewingMode value)
        {
            ScanParams scan = value.ScanParams;
            if (scan.Size.Width < 1 || scan.Size.Height < 1 || scan.Size.Width > 8192 || scan.Size.Height > 8192 || scan.FrameCount < 1)
            {
                throw new AldalixException(AldalixErrorCode.OutOfRange, string.Format("Scan {0} x {1}, {2} frames is not supported.", scan.Size.Width, scan.Size.Height, scan.FrameCount));
            }
            lock (sync)
            {
                CheckAccess(client);
                viewingMode = value;
            }
            Raise(c => c.OnSemViewingModeChanged(value));
        }

        public double Hfw
        {
            get { lock (sync) { CheckSemReady(); return hfw; } }
        }

        /// <summary>
        /// The widest field the beam can be deflected over grows with the working distance and
        /// shrinks with the beam energy: 0.5 mm at 5 mm and 10 kV.
        /// </summary>
        public RangeD HfwRange
        {
            get { lock (sync) { return CurrentHfwRange(); } }
        }

        private RangeD CurrentHfwRange()
        {
            return new RangeD(minimumHfw, 0.1 * wd * Math.Sqrt(10000 / -highTension));
        }

        /// <summary>
        /// A field width outside the range is set to the nearest one the instrument can make.
        /// </summary>
        public void SetHfw(Aldalix client, double value)
        {
            if (double.IsNaN(value) || value <= 0)
            {
                throw new AldalixException(AldalixErrorCode.OutOfRange, "Field width " + value + " m is not possible.");
            }
            double newHfw;
            lock (sync)
            {
                CheckAccess(client);
                CheckSemReady();
                RangeD range = CurrentHfwRange();
                newHfw = Math.Min(range.Max, Math.Max(range.Min, value));
                if (newHfw == hfw)
                {
                    return;
                }
                hfw = newHfw;
            }
            Raise(c => c.OnFieldWidthChanged(newHfw));
        }

        public double WorkingDistance
        {
            get { lock (sync) { CheckSemReady(); return wd; } }
        }

        public RangeD WorkingDistanceRange => wdRange;

        public void SetWorkingDistance(Aldalix client, double value)
        {
            SetFieldDefining(client, () => wd = CheckRange(value, wdRange, "Working distance"), c => c.OnSemWorkingDistanceChanged(value));
        }

        public double HighTension
        {
            get { lock (sync) { CheckSemReady(); return highTension; } }
        }

        public RangeD HighTensionRange => highTensionRange;

        /// <summary>
        /// The high tension has no event of its own; its change shows in the field width range.
        /// </summary>
        public void SetHighTension(Aldalix client, double value)
        {
            SetFieldDefining(client, () => highTension = CheckRange(value, highTensionRange, "High tension"), null);
        }

        /// <summary>
        /// Sets a value the field width range depends on; a field width that no longer fits is
        /// reduced to the new widest field.
        /// </summary>
        private void SetFieldDefining(Aldalix client, Action set, Action<Aldalix> changed)
        {
            RangeD range;
            bool hfwChanged = false;
            double newHfw;
            lock (sync)
            {
                CheckAccess(client);
                CheckSemReady();
                set();
                range = CurrentHfwRange();
                if (hfw > range.Max)
                {
                    hfw = range.Max;
                    hfwChanged = true;
                }
                newHfw = hfw;
            }
            if (changed != null)
            {
                Raise(changed);
            }
            Raise(c => c.OnFieldWidthRangeChanged(range));
            if (hfwChanged)
            {
                Raise(c => c.OnFieldWidthChanged(newHfw));
            }
        }

        public double SpotSize
        {
            get { lock (sync) { CheckSemReady(); return spotSize; } }
        }

        public RangeD SpotSizeRange => spotSizeRange;

        public void SetSpotSize(Aldalix client, double value)
        {
            lock (sync)
            {
                CheckAccess(client);
                CheckSemReady();
                spotSize = CheckRange(value, spotSizeRange, "Spot size");
            }
        }

        public double Rotation
        {
            get { lock (sync) { CheckSemReady(); return rotation; } }
        }

        /// <summary>
        /// Any angle is accepted and kept within -π..π.
        /// </summary>
        public void SetRotation(Aldalix client, double value)
        {
            double newRotation = Math.IEEERemainder(value, 2 * Math.PI);
            lock (sync)
            {
                CheckAccess(client);
                CheckSemReady();
                rotation = newRotation;
            }
            Raise(c => c.OnSemRotationChanged(newRotation));
        }

        public double Brightness
        {
            get { lock (sync) { CheckSemReady(); return brightness; } }
        }

        public void SetBrightness(Aldalix client, double value)
        {
            lock (sync)
            {
                CheckAccess(client);
                CheckSemReady();
                brightness = CheckRange(value, new RangeD(0, 1), "Brightness");
            }
            Raise(c => c.OnSemBrightnessChanged(value));
        }

        public double Contrast
        {
            get { lock (sync) { CheckSemReady(); return contrast; } }
        }

        public void SetContrast(Aldalix client, double value)
        {
            lock (sync)
            {
                CheckAccess(client);
                CheckSemReady();
                contrast = CheckRange(value, new RangeD(0, 100), "Contrast");
            }
            Raise(c => c.OnSemContrastChanged(value));
        }

        private static double CheckRange(double value, RangeD range, string name)
        {
            if (double.IsNaN(value) || value < range.Min || value > range.Max)
            {
                throw new AldalixException(AldalixErrorCode.OutOfRange, string.Format("{0} {1} is outside {2} .. {3}.", name, value, range.Min, range.Max));
            }
            return value;
        }

        private void CheckSemReady()
        {
            if (semMode != SemMode.Ready)
            {
                throw new AldalixException(AldalixErrorCode.InvalidState, "The SEM is not ready (" + semMode + ").");
            }
        }

        #endregion

        #region Stage

        public PointD StagePosition
        {
            get { lock (sync) { return new PointD(stageX, stageY); } }
        }

        public StageStroke Stroke => new StageStroke { SemX = strokeRange, SemY = strokeRange };

        /// <summary>
        /// Moves the stage to the position, which must lie within the stroke.
        /// </summary>
        public void MoveTo(Aldalix client, double x, double y)
        {
            lock (sync)
            {
                CheckAccess(client);
                if (operationalMode == OperationalMode.Stopped)
                {
                    throw new AldalixException(AldalixErrorCode.InvalidState, "No sample is loaded.");
                }
                CheckRange(x, strokeRange, "Stage X");
                CheckRange(y, strokeRange, "Stage Y");
                stageX = x;
                stageY = y;
            }
            var position = new StageModeAndPosition { Position = new PointD(x, y) };
            Raise(c => c.OnStageModeAndPositionChanged(position));
        }

        #endregion

        #region Images and auto functions

        /// <summary>
        /// Scans the field at the stage position with the scan parameters and the instrument's
        /// settings. The viewing mode's scan mode is Acquisition while it scans.
        /// </summary>
        public AldalixImage AcquireImage(Aldalix client, ScanParams scanParams)
        {
            SemViewingMode scanning;
            SemViewingMode live;
            lock (sync)
            {
                CheckAccess(client);
                CheckImaging();
                live = viewingMode;
                scanning = new SemViewingMode { ScanMode = ScanMode.Acquisition, ScanParams = scanParams };
                viewingMode = scanning;
            }
            Raise(c => c.OnSemViewingModeChanged(scanning));
            try
            {
                return Scan(scanParams);
            }
            finally
            {
                lock (sync)
                {
                    viewingMode = live;
                }
                Raise(c => c.OnSemViewingModeChanged(live));
            }
        }

        /// <summary>
        /// The live image: a scan with the viewing mode's parameters.
        /// </summary>
        public AldalixImage LiveImage()
        {
            ScanParams scanParams;
            lock (sync)
            {
                CheckImaging();
                scanParams = viewingMode.ScanParams;
            }
            return Scan(scanParams);
        }

        public double AcquisitionTimeEstimate(ScanParams scanParams, bool includeTransfer)
        {
            double pixels = (double)scanParams.Size.Width * scanParams.Size.Height;
            double seconds = pixels * Math.Max(1, scanParams.FrameCount) * dwellTime;
            if (includeTransfer)
            {
                seconds += pixels * (scanParams.Hdr ? 2 : 1) / transferRate;
            }
            return seconds;
        }

        private void CheckImaging()
        {
            if (operationalMode != OperationalMode.ElectronBeamView || semMode != SemMode.Ready)
            {
                throw new AldalixException(AldalixErrorCode.InvalidState, "The sample is not under the electron beam (" + operationalMode + ").");
            }
        }

        private AldalixImage Scan(ScanParams scanParams)
        {
            AcquisitionState state;
            double fieldWidth, angle, gain, offset, focusBlur;
            lock (sync)
            {
                fieldWidth = hfw;
                angle = rotation;
                gain = contrast;
                offset = brightness;
                focusBlur = Math.Abs(wd - Specimen.FocusWorkingDistance(stageX, stageY));
                state = CreateState(AcquisitionType.Sem, scanParams, fieldWidth / scanParams.Size.Width);
            }

            int width = scanParams.Size.Width;
            int height = scanParams.Size.Height;
            double pixel = fieldWidth / width;
            // Out of focus the specimen's detail fades: at one depth of field (a hundred pixels) off
            // focus its contrast is halved.
            double sharpness = 1 / (1 + Math.Pow(focusBlur / (100 * pixel), 2));
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);
            var image = new Image(width, height, scanParams.Hdr ? PixelType.UInt16 : PixelType.UInt8, Image.NoFill);
            unsafe
            {
                byte* data = (byte*)image.Ptr;
                for (int row = 0; row < height; row++)
                {
                    for (int column = 0; column < width; column++)
                    {
                        // Pixel offsets from the field centre, rows growing downward, turned by the
                        // scan rotation onto the stage.
                        double dx = (column + 0.5 - width / 2.0) * pixel;
                        double dy = (height / 2.0 - row - 0.5) * pixel;
                        double x = state.Position.X + dx * cos - dy * sin;
                        double y = state.Position.Y + dx * sin + dy * cos;
                        double signal = 0.5 + sharpness * (Specimen.Signal(x, y, scanParams.Detector, pixel) - 0.5);
                        double value = Math.Min(1, Math.Max(0, offset + gain * (signal - 0.5)));
                        if (scanParams.Hdr)
                        {
                            *(ushort*)(data + (long)row * image.StrideY + column * 2) = (ushort)Math.Round(value * 65535);
                        }
                        else
                        {
                            data[(long)row * image.StrideY + column] = (byte)Math.Round(value * 255);
                        }
                    }
                }
            }
            return new AldalixImage(image, image, state);
        }

        /// <summary>
        /// The navigation camera's overview, or null while none has been taken since the sample
        /// was loaded.
        /// </summary>
        public AldalixImage OverviewImage
        {
            get { lock (sync) { return overviewImage; } }
        }

        /// <summary>
        /// Photographs the whole stroke with the navigation camera: 500 x 500 pixels of 50 µm,
        /// the specimen as light sees it.
        /// </summary>
        public void UpdateOverviewImage(Aldalix client)
        {
            AcquisitionState state;
            lock (sync)
            {
                CheckAccess(client);
                if (operationalMode != OperationalMode.NavCam)
                {
                    throw new AldalixException(AldalixErrorCode.InvalidState, "The sample is not under the navigation camera (" + operationalMode + ").");
                }
                state = CreateState(AcquisitionType.NavCam, new ScanParams { Size = new Size(500, 500), FrameCount = 1 }, 50e-6);
                state.Position = new SydaLia.Types.PointD(0, 0);
            }
            const int size = 500;
            const double pixel = 50e-6;
            var image = new Image(size, size, PixelType.UInt8, Image.NoFill);
            unsafe
            {
                byte* data = (byte*)image.Ptr;
                for (int row = 0; row < size; row++)
                {
                    for (int column = 0; column < size; column++)
                    {
                        double x = strokeRange.Min + (column + 0.5) * pixel;
                        double y = strokeRange.Max - (row + 0.5) * pixel;
                        data[(long)row * image.StrideY + column] = (byte)Math.Round(255 * Specimen.Reflectance(x, y));
                    }
                }
            }
            lock (sync)
            {
                overviewImage = new AldalixImage(image, image, state);
            }
        }

        /// <summary>
        /// Sets the working distance at which the specimen under the beam is in focus.
        /// </summary>
        public void AutoFocus(Aldalix client)
        {
            double focus;
            lock (sync)
            {
                CheckAccess(client);
                CheckImaging();
                focus = Math.Min(wdRange.Max, Math.Max(wdRange.Min, Specimen.FocusWorkingDistance(stageX, stageY)));
            }
            SetWorkingDistance(client, focus);
        }

        /// <summary>
        /// Spreads the signal of the field over 10 % to 90 % of the grey range.
        /// </summary>
        public void AutoContrastBrightness(Aldalix client)
        {
            double minimum = double.MaxValue, maximum = double.MinValue;
            lock (sync)
            {
                CheckAccess(client);
                CheckImaging();
                for (int i = 0; i < 64; i++)
                {
                    for (int j = 0; j < 64; j++)
                    {
                        double x = stageX + (i / 63.0 - 0.5) * hfw;
                        double y = stageY + (j / 63.0 - 0.5) * hfw;
                        double signal = Specimen.Signal(x, y, viewingMode.ScanParams.Detector, hfw / viewingMode.ScanParams.Size.Width);
                        minimum = Math.Min(minimum, signal);
                        maximum = Math.Max(maximum, signal);
                    }
                }
            }
            double newContrast = Math.Min(100, 0.8 / Math.Max(1e-3, maximum - minimum));
            double newBrightness = Math.Min(1, Math.Max(0, 0.5 - newContrast * ((maximum + minimum) / 2 - 0.5)));
            SetContrast(client, newContrast);
            SetBrightness(client, newBrightness);
        }

        /// <summary>
        /// The instrument's state for an image's metadata.
        /// </summary>
        private AcquisitionState CreateState(AcquisitionType type, ScanParams scanParams, double pixelSize)
        {
            return new AcquisitionState
            {
                AcquisitionType = type,
                InstrumentType = InstrumentType,
                InstrumentID = InstrumentID,
                Time = DateTime.Now,
                PixelSize = new SizeD(pixelSize, pixelSize),
                Position = new SydaLia.Types.PointD(stageX, stageY),
                Rotation = rotation * 180 / Math.PI,
                DisplayWidth = hfw,
                WorkingDistance = wd,
                HighVoltage = -highTension,
                SpotSize = spotSize,
                Detector = scanParams.Detector,
                Segments = Segments(scanParams.Detector),
                Integrations = scanParams.FrameCount,
                AppliedBrightness = brightness,
                AppliedContrast = contrast,
            };
        }

        /// <summary>
        /// How the four backscatter segments A..D take part for a detector mode.
        /// </summary>
        private static DetectorSegment[] Segments(DetectorMode mode)
        {
            DetectorSegment on = DetectorSegment.InPlane, off = DetectorSegment.Off, inverted = DetectorSegment.Inverted;
            switch (mode)
            {
                case DetectorMode.NorthSouth: return new[] { on, on, inverted, inverted };
                case DetectorMode.EastWest: return new[] { on, inverted, on, inverted };
                case DetectorMode.A: return new[] { on, off, off, off };
                case DetectorMode.B: return new[] { off, on, off, off };
                case DetectorMode.C: return new[] { off, off, on, off };
                case DetectorMode.D: return new[] { off, off, off, on };
                case DetectorMode.Sed: return new[] { off, off, off, off };
                default: return new[] { on, on, on, on };
            }
        }

        #endregion

        /// <summary>
        /// Tells every connected client, outside the instrument's lock.
        /// </summary>
        private void Raise(Action<Aldalix> notify)
        {
            Aldalix[] receivers;
            lock (sync)
            {
                receivers = clients.ToArray();
            }
            foreach (Aldalix client in receivers)
            {
                notify(client);
            }
        }
    }

    /// <summary>
    /// The simulated specimen: grains of different composition on a flat, slightly tilted
    /// substrate. Positions are stage meters.
    /// </summary>
    internal static class Specimen
    {
        /// <summary>
        /// The backscatter yield at a point, 0..1: a grain pattern of some 20 µm with finer detail.
        /// </summary>
        public static double Composition(double x, double y)
        {
            double grains = Math.Sin(2 * Math.PI * x / 23e-6) * Math.Sin(2 * Math.PI * y / 17e-6);
            double detail = Math.Sin(2 * Math.PI * (x + 0.6 * y) / 3.1e-6);
            double regions = Math.Sin(2 * Math.PI * x / 1.9e-3) * Math.Cos(2 * Math.PI * y / 2.7e-3);
            return 0.5 + 0.25 * grains + 0.1 * detail + 0.15 * regions;
        }

        /// <summary>
        /// The signal a detector mode sees: the composition for the full backscatter detector, its
        /// slope for the split modes and single segments (topography), edges for the secondary
        /// electron detector, and half of each for the mix. step is the pixel size.
        /// </summary>
        public static double Signal(double x, double y, DetectorMode mode, double step)
        {
            double c = Composition(x, y);
            double slopeX = (Composition(x + step, y) - Composition(x - step, y)) / 2;
            double slopeY = (Composition(x, y + step) - Composition(x, y - step)) / 2;
            double scale = 1e-6 / step;
            switch (mode)
            {
                case DetectorMode.NorthSouth: return 0.5 + slopeY * scale;
                case DetectorMode.EastWest: return 0.5 + slopeX * scale;
                case DetectorMode.A: return 0.5 * c + 0.25 + (slopeY - slopeX) * scale;
                case DetectorMode.B: return 0.5 * c + 0.25 + (slopeY + slopeX) * scale;
                case DetectorMode.C: return 0.5 * c + 0.25 - (slopeY + slopeX) * scale;
                case DetectorMode.D: return 0.5 * c + 0.25 - (slopeY - slopeX) * scale;
                case DetectorMode.Sed: return 0.3 + 0.4 * c + Math.Sqrt(slopeX * slopeX + slopeY * slopeY) * scale;
                case DetectorMode.Mix: return 0.5 * c + 0.5 * (0.3 + 0.4 * c + Math.Sqrt(slopeX * slopeX + slopeY * slopeY) * scale);
                default: return c;
            }
        }

        /// <summary>
        /// What the navigation camera sees: the regions, lighter than the grains' detail.
        /// </summary>
        public static double Reflectance(double x, double y)
        {
            return 0.5 + 0.4 * Math.Sin(2 * Math.PI * x / 1.9e-3) * Math.Cos(2 * Math.PI * y / 2.7e-3);
        }

        /// <summary>
        /// The substrate is tilted: in focus at 5 mm at the centre, 0.1 mm farther per 10 mm in x.
        /// </summary>
        public static double FocusWorkingDistance(double x, double y)
        {
            return 0.005 + 0.01 * x;
        }
    }
}
