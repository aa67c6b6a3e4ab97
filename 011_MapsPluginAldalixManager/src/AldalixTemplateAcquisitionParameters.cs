/*
 * A template form of the acquisition parameters that adds one Use flag per value. Its
 * CopyToScanParams writes a field into ScanParams only when that field's flag is set.
 */
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Interfaces;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AldalixTemplateAcquisitionParameters : AldalixAcquisitionParameters, IAldalixTemplateAcquisitionParamaters
    {
        public bool UseScanResolution { get => Get<bool>();  set => Set(value); }
        public bool UseFrameCount { get => Get<bool>();  set => Set(value); }
        public bool UseDetector { get => Get<bool>(); set => Set(value); }
        public bool UseHdr { get => Get<bool>(); set => Set(value); }

        public bool UseHfw { get => Get<bool>(); set => Set(value); }
        public bool UseHighVoltage { get => Get<bool>(); set => Set(value); }
        public bool UseSpotSize { get => Get<bool>();  set => Set(value); }
        public bool UseContrast { get => Get<bool>(); set => Set(value); }
        public bool UseBrightness { get => Get<bool>();set => Set(value); }

        /// <summary>
        /// A field whose flag is false keeps the value the caller passed in. For example, with only
        /// UseHdr set, only Hdr is overwritten, and size, detector and frame count stay as they
        /// came. Only the four scan flags are checked here.
        /// </summary>
        public override ScanParams CopyToScanParams(ScanParams scanParams)
        {
            if (UseScanResolution)
                scanParams.Size = new Size(Resolution.Width, Resolution.Height);
            if (UseDetector)
                scanParams.Detector = (SydaLia.Types.Aldalix.DetectorMode)Detector;
            if (UseFrameCount)
                scanParams.FrameCount = FrameCount;
            if (UseHdr)
                scanParams.Hdr = Hdr;

            return scanParams;
        }
    }
}
