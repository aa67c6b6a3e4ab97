using System.Drawing;

namespace RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults
{
    /// <summary>
    /// The colour each grey level of a texture is drawn in.
    /// </summary>
    public interface IHeatMap
    {
        /// <summary>
        /// True when every grey level is drawn as that grey.
        /// </summary>
        bool IsGrayScale { get; }

        Color GetColour(byte value);
    }

    /// <summary>
    /// How a texture's grey levels are stretched before they are coloured.
    /// </summary>
    public enum ImageStretching
    {
        None,

        /// <summary>
        /// The histogram's thresholds become 0 and 255, the levels between spread evenly.
        /// </summary>
        Linear
    }

    /// <summary>
    /// The grey levels a texture's histogram is cut at: below the low one is drawn black, above
    /// the high one white.
    /// </summary>
    public class ThresholdedHistogram
    {
        public ThresholdedHistogram(byte lowThreshold, byte highThreshold)
        {
            LowThreshold = lowThreshold;
            HighThreshold = highThreshold;
        }

        public byte LowThreshold { get; }
        public byte HighThreshold { get; }
    }
}
