/*
 * Converts colours between the four-byte Color, System.Drawing.Color and hex strings, and clamps
 * doubles to pixel bytes.
 */
using System;
using System.Globalization;

namespace Nano.Utils.Common.ColorHelpers
{
    public static class ColorExtensions
    {
        /// <summary>
        /// "#RRGGBB" for an opaque colour, "#AARRGGBB" otherwise.
        /// </summary>
        public static string ToHexString(this Color colour)
        {
            // For R 255, G 128, B 0: alpha 255 gives "#FF8000", and alpha 128 gives "#80FF8000".
            return colour.A == 255
                ? $"#{colour.R:X2}{colour.G:X2}{colour.B:X2}"
                : $"#{colour.A:X2}{colour.R:X2}{colour.G:X2}{colour.B:X2}";
        }

        public static string ToHexString(this global::System.Drawing.Color colour)
        {
            return colour.FromWinformsColorToCommon().ToHexString();
        }

        /// <summary>
        /// Reads "#RRGGBB" (opaque) or "#AARRGGBB"; anything else throws FormatException.
        /// </summary>
        public static Color GetCommonColor(this string hex)
        {
            // TrimStart drops any number of leading '#', and none is required, so "FF8000" parses
            // too.
            string digits = hex.TrimStart('#');
            if (digits.Length != 6 && digits.Length != 8)
            {
                throw new FormatException($"'{hex}' is not a colour of the form #RRGGBB or #AARRGGBB");
            }

            // Characters that are not hex digits throw FormatException here.
            uint value = uint.Parse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            // For "#80FF8000", value is 0x80FF8000, giving A 0x80, R 0xFF, G 0x80, B 0x00. Six
            // digits leave the top byte zero, so alpha is set to 255 instead.
            byte a = digits.Length == 8 ? (byte)(value >> 24) : (byte)255;
            return new Color((byte)(value >> 16), (byte)(value >> 8), (byte)value, a);
        }

        public static Color FromWinformsColorToCommon(this global::System.Drawing.Color colour)
        {
            return new Color(colour.R, colour.G, colour.B, colour.A);
        }

        /// <summary>
        /// Clamps to 0..255 and drops the fraction.
        /// </summary>
        public static byte ClampAsPixelColourByte(this double value)
        {
            // The cast truncates, so 254.9 becomes 254, -3 becomes 0 and 300 becomes 255.
            return (byte)Math.Max(0.0, Math.Min(255.0, value));
        }
    }
}
