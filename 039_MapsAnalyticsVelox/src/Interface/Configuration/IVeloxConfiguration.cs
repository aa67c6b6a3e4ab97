/*
 * Exposes the quantification mode flags, the only setting with a setter, along with the LibTiff
 * compression used for analytic TIFFs, a bit-depth scale factor for each quantity, and a method
 * that saves the settings.
 */
using Maps.Analytics.Velox.External;
using BitMiracle.LibTiff.Classic;

namespace Maps.Analytics.Velox.Interface.Configuration
{
    public interface IVeloxConfiguration
    {
        QuantificationMode QuantificationModes { get; set; }

        Compression AnalyticTiffCompressionOption { get; }

        double NetQuantificationBitDepthScaleFactor { get; }

        double IntQuantificationBitDepthScaleFactor { get; }
        double AtQuantificationBitDepthScaleFactor { get; }
        double WtQuantificationBitDepthScaleFactor { get; }

        double IntPostFilteredQuantificationBitDepthScaleFactor { get; }

        void SaveSettings();
    }
}
