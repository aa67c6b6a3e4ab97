using System;

namespace Maps.Common.Types
{
    /// <summary>
    /// Comparisons of doubles that tolerate rounding noise.
    /// </summary>
    public static class Decimal
    {
        /// <summary>
        /// Tolerance used when no delta is given.
        /// </summary>
        private const double DefaultDelta = 1e-9;

        /// <summary>
        /// Two nulls are equal; a null and a number are not. Two numbers are equal when they differ
        /// by no more than delta, or 1e-9 without one.
        /// </summary>
        public static bool DoubleEqualsWithDelta(double? a, double? b, double? delta = null)
        {
            if (!a.HasValue || !b.HasValue)
            {
                return !a.HasValue && !b.HasValue;
            }

            return Math.Abs(a.Value - b.Value) <= (delta ?? DefaultDelta);
        }

        /// <summary>
        /// Equal when both round to the same value at the given number of decimal places, e.g.
        /// 0.1234 and 0.1231 at 3 places.
        /// </summary>
        public static bool DoubleEqualsWithPrecision(double a, double b, int decimals)
        {
            return Math.Round(a, decimals) == Math.Round(b, decimals);
        }
    }
}
