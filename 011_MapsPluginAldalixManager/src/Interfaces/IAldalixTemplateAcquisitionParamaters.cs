/*
 * Template parameters whose Use flags choose which stored values are applied when the template is
 * used.
 */
using Maps.Plugins.Interfaces;

namespace Maps.Plugin.Aldalix.Manager.Interfaces
{
    public interface IAldalixTemplateAcquisitionParamaters : IAldalixAcquisitionParameters
    {
        bool UseScanResolution { get; set; }
        bool UseFrameCount { get; set; }
        bool UseDetector { get; set; }
        bool UseHdr { get; set; }
        bool UseHfw { get; set; }
        bool UseHighVoltage { get; set; }
        bool UseSpotSize { get; set; }
        bool UseContrast { get; set; }
        bool UseBrightness { get; set; }
    }
}
