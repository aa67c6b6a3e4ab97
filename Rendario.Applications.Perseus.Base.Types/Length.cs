using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A stage length kept in meters. The default value, and Empty, is a length of zero.
    /// </summary>
    [DataContract]
    public struct Length
    {
        /// <summary>
        /// Units that a number without a unit suffix is read in by TryParse.
        /// </summary>
        public enum LengthUnit
        {
            Um
        }

        public static readonly Length Empty = new Length();

        [DataMember]
        private readonly double meters;

        private Length(double meters)
        {
            this.meters = meters;
        }

        public double Meters => meters;

        public double Millimeters => meters * 1e3;

        public static Length FromMeters(double meters)
        {
            return new Length(meters);
        }

        public static Length FromMicrometers(double micrometers)
        {
            return new Length(micrometers * 1e-6);
        }

        /// <summary>
        /// Reads a number with an optional SI prefix letter after it: m (milli), u or µ (micro),
        /// n (nano) or p (pico). Without a prefix the number is in defaultUnit, so "500" with Um is
        /// 500 µm and "500n" is 500 nm. The number is read in the current culture. On failure the
        /// result is null and false is returned.
        /// </summary>
        public static bool TryParse(string text, LengthUnit defaultUnit, out Length? length)
        {
            length = null;
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            string number = text.Trim();
            double factor;
            switch (number[number.Length - 1])
            {
                case 'm':
                    factor = 1e-3;
                    break;
                case 'u':
                case 'µ':
                    factor = 1e-6;
                    break;
                case 'n':
                    factor = 1e-9;
                    break;
                case 'p':
                    factor = 1e-12;
                    break;
                default:
                    factor = MetersPerUnit(defaultUnit);
                    number += " ";
                    break;
            }
            number = number.Substring(0, number.Length - 1).Trim();

            if (!double.TryParse(number, NumberStyles.Float, CultureInfo.CurrentCulture, out double value))
            {
                return false;
            }

            length = new Length(value * factor);
            return true;
        }

        private static double MetersPerUnit(LengthUnit unit)
        {
            switch (unit)
            {
                case LengthUnit.Um:
                    return 1e-6;
                default:
                    throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }

        public static Length operator +(Length a, Length b) => new Length(a.meters + b.meters);

        public static Length operator -(Length a, Length b) => new Length(a.meters - b.meters);

        public static bool operator ==(Length a, Length b) => a.meters == b.meters;

        public static bool operator !=(Length a, Length b) => a.meters != b.meters;

        public static bool operator <(Length a, Length b) => a.meters < b.meters;

        public static bool operator >(Length a, Length b) => a.meters > b.meters;

        public override bool Equals(object obj) => obj is Length other && meters == other.meters;

        public override int GetHashCode() => meters.GetHashCode();

        /// <summary>
        /// Written with the largest unit that keeps the number at one or above, e.g. "150 µm" or
        /// "2.5 mm".
        /// </summary>
        public override string ToString()
        {
            double absolute = Math.Abs(meters);
            if (absolute >= 1 || absolute == 0)
            {
                return FormatValue(meters, "m");
            }
            if (absolute >= 1e-3)
            {
                return FormatValue(meters * 1e3, "mm");
            }
            if (absolute >= 1e-6)
            {
                return FormatValue(meters * 1e6, "µm");
            }
            return FormatValue(meters * 1e9, "nm");
        }

        private static string FormatValue(double value, string unit)
        {
            return value.ToString("0.###", CultureInfo.CurrentCulture) + " " + unit;
        }
    }
}
