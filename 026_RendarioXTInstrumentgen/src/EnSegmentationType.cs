using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Segmentation types for eds, sed, bse and el.
    /// </summary>
    [GuidAttribute("95813699-B71F-45CA-AB2B-40B4997D5809")]
    public enum enSegmentationType
    {
        /// <summary>
        /// Regular segmentation into speedchannel x speed channel quadratic tiles
        /// </summary>
        enRegular = 0,

        /// <summary>
        /// Segmentation into "median-cut/Slic0" superpixels of  _intensity and _color images.
        /// </summary>
        enSlic0 = 1,

        /// <summary>
        /// Segmentation into "Hierarchical Feature Selection (HFS)" superpixels of  _intensity and _color images.
        /// </summary>
        enHFS = 2
    }
}
