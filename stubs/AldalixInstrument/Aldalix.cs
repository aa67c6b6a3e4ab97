// Stand-in for SydaLia.Net's connection to the tabletop SEM (Aldalix): it connects to the simulated
// instrument at the address (or ID) given, when this assembly's config names it, and forwards each
// call to it; the instrument's changes come back as this connection's events.
using System;
using Rendario.Applications.Perseus.Base.Types;

namespace SydaLia.Net
{
    /// <summary>
    /// One client connection to an instrument. Calls after Dispose fail with CommunicationError.
    /// </summary>
    public class Aldalix : IAldalix, IDisposable
    {
        private readonly SimulatedInstrument instrument;
        private bool connected;

        /// <summary>
        /// Connects to the instrument at the address or with the instrument ID; an instrument the
        /// config does not name is unreachable, and a user name is required.
        /// </summary>
        public Aldalix(string address, string user, string password)
        {
            if (string.IsNullOrEmpty(user))
            {
                throw new AldalixException(AldalixErrorCode.AccessDenied, "A user name is required.");
            }
            instrument = SimulatedInstrument.Find(address);
            instrument.Attach(this);
            connected = true;
        }

        public string InstrumentID => instrument.InstrumentID;

        public string Address => instrument.Address;

        public VersionInfo VersionInfo => new VersionInfo { InstrumentType = instrument.InstrumentType };

        public bool Connected()
        {
            return connected;
        }

        /// <summary>
        /// Leaves the instrument; an exclusive access this connection holds stays with the
        /// instrument.
        /// </summary>
        public void Dispose()
        {
            if (connected)
            {
                connected = false;
                instrument.Detach(this);
                ConnectedChanged?.Invoke(false);
            }
        }

        private SimulatedInstrument Instrument
        {
            get
            {
                if (!connected)
                {
                    throw new AldalixException(AldalixErrorCode.CommunicationError, "The connection to the instrument is closed.");
                }
                return instrument;
            }
        }

        public event Action<bool> ConnectedChanged;
        public event Action<bool, string> ExclusiveAccessStatusChanged;
        public event Action<OperationalMode> OperationalModeChanged;
        public event Action<InstrumentMode> InstrumentModeChanged;
        public event Action<SemMode> SemDeviceModeChanged;
        public event Action<SemViewingMode> SemViewingModeChanged;
        public event Action<double> FieldWidthChanged;
        public event Action<RangeD> FieldWidthRangeChanged;
        public event Action<double> SemWorkingDistanceChanged;
        public event Action<RangeD> SemWorkingDistanceRangeChanged;
        public event Action<RangeD> SemSpotSizeRangeChanged;
        public event Action<double> SemRotationChanged;
        public event Action<double> SemBrightnessChanged;
        public event Action<double> SemContrastChanged;
        public event Action<StageModeAndPosition> StageModeAndPositionChanged;
        public event Action<StageStroke> StageStrokeChanged;

        internal void OnExclusiveAccessStatusChanged(bool isExclusive, string message) => ExclusiveAccessStatusChanged?.Invoke(isExclusive, message);
        internal void OnOperationalModeChanged(OperationalMode mode) => OperationalModeChanged?.Invoke(mode);
        internal void OnInstrumentModeChanged(InstrumentMode mode) => InstrumentModeChanged?.Invoke(mode);
        internal void OnSemDeviceModeChanged(SemMode mode) => SemDeviceModeChanged?.Invoke(mode);
        internal void OnSemViewingModeChanged(SemViewingMode mode) => SemViewingModeChanged?.Invoke(mode);
        internal void OnFieldWidthChanged(double value) => FieldWidthChanged?.Invoke(value);
        internal void OnFieldWidthRangeChanged(RangeD value) => FieldWidthRangeChanged?.Invoke(value);
        internal void OnSemWorkingDistanceChanged(double value) => SemWorkingDistanceChanged?.Invoke(value);
        internal void OnSemRotationChanged(double value) => SemRotationChanged?.Invoke(value);
        internal void OnSemBrightnessChanged(double value) => SemBrightnessChanged?.Invoke(value);
        internal void OnSemContrastChanged(double value) => SemContrastChanged?.Invoke(value);
        internal void OnStageModeAndPositionChanged(StageModeAndPosition value) => StageModeAndPositionChanged?.Invoke(value);

        public void GetExclusiveAccess(string message) => Instrument.GetExclusiveAccess(this, message);

        public void ReleaseExclusiveAccess() => Instrument.ReleaseExclusiveAccess(this);

        public ExclusiveAccessStatus GetExclusiveAccessStatus() => Instrument.GetExclusiveAccessStatus();

        public OperationalMode GetOperationalMode() => Instrument.OperationalMode;

        public InstrumentMode GetInstrumentMode() => Instrument.InstrumentMode;

        public SemMode GetSemDeviceMode() => Instrument.SemMode;

        public void Load() => Instrument.Load(this);

        public void Activate() => Instrument.Activate(this);

        public void MoveToSem() => Instrument.MoveToSem(this);

        public void MoveToNavCam() => Instrument.MoveToNavCam(this);

        public SemViewingMode GetSemViewingMode() => Instrument.GetViewingMode();

        public void SetSemViewingMode(SemViewingMode viewingMode) => Instrument.SetViewingMode(this, viewingMode);

        public double GetHFW() => Instrument.Hfw;

        public void SetHFW(double hfw) => Instrument.SetHfw(this, hfw);

        public RangeD GetHFWRange() => Instrument.HfwRange;

        public double GetSemWD() => Instrument.WorkingDistance;

        public void SetSemWD(double wd) => Instrument.SetWorkingDistance(this, wd);

        public RangeD GetSemWDRange() => Instrument.WorkingDistanceRange;

        public double GetSemHighTension() => Instrument.HighTension;

        public void SetSemHighTension(double highTension) => Instrument.SetHighTension(this, highTension);

        public RangeD GetSemHighTensionRange() => Instrument.HighTensionRange;

        public double GetSemSpotSize() => Instrument.SpotSize;

        public void SetSemSpotSize(double spotSize) => Instrument.SetSpotSize(this, spotSize);

        public RangeD GetSemSpotSizeRange() => Instrument.SpotSizeRange;

        public double GetSemRotation() => Instrument.Rotation;

        public void SetSemRotation(double rotation) => Instrument.SetRotation(this, rotation);

        public double GetSemBrightness() => Instrument.Brightness;

        public void SetSemBrightness(double brightness) => Instrument.SetBrightness(this, brightness);

        public double GetSemContrast() => Instrument.Contrast;

        public void SetSemContrast(double contrast) => Instrument.SetContrast(this, contrast);

        public StageModeAndPosition GetStageModeAndPosition() => new StageModeAndPosition { Position = Instrument.StagePosition };

        public StageStroke GetStageStroke() => Instrument.Stroke;

        public void MoveTo(double x, double y) => Instrument.MoveTo(this, x, y);

        public AldalixImage SemAcquireImage(ScanParams scanParams) => Instrument.AcquireImage(this, scanParams);

        public AldalixImage SemGetLiveImageCopy() => Instrument.LiveImage();

        public double GetSemAcquisitionTimeEstimate(ScanParams scanParams, bool includeTransfer) => Instrument.AcquisitionTimeEstimate(scanParams, includeTransfer);

        public AldalixImage NavCamGetOverviewImage() => Instrument.OverviewImage;

        public void NavCamUpdateOverviewImage() => Instrument.UpdateOverviewImage(this);

        public void SemAutoFocus() => Instrument.AutoFocus(this);

        public void SemAutoContrastBrightness() => Instrument.AutoContrastBrightness(this);
    }
}
