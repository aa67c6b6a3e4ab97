/*
 * Scales a 0–1 proportion by 255 and clamps it into a pixel byte.
 */
using Nano.Utils.Common.ColorHelpers;

namespace Rendario.Applications.NanoMineral.ProcessingTypes.Extensions
{
    public static class ColorExtensions
    {
        public static byte ConvertProportionToPixelColourByte(this double d) =>
            (d * 255).ClampAsPixelColourByte();
    }
}
