/*
 * Picks a unit from the span's size and formats with the invariant culture, so the decimal
 * separator is always a dot.
 */
using System;
using System.Globalization;

namespace TemApp.Core.Utilities.Formatters
{
    /// <summary>Time spans as people read them in a log: "250 ms", "1.5 s", "2 min 5 s", "1 h 3 min".</summary>
    public static class TimeSpanFormatter
    {
        public static string Format(TimeSpan timeSpan)
        {
            if (timeSpan < TimeSpan.Zero)
            {
                // -1.5 s is formatted as 1.5 s with a leading minus, giving "-1.5 s".
                return "-" + Format(timeSpan.Negate());
            }
            if (timeSpan.TotalSeconds < 1)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0:0.#} ms", timeSpan.TotalMilliseconds);
            }
            if (timeSpan.TotalMinutes < 1)
            {
                // The pattern keeps up to three decimals and drops trailing zeros, so 1500 ms
                // gives "1.5 s".
                return string.Format(CultureInfo.InvariantCulture, "{0:0.###} s", timeSpan.TotalSeconds);
            }
            if (timeSpan.TotalHours < 1)
            {
                // 125 s gives "2 min 5 s": the cast truncates to whole minutes, and the fraction
                // of a second is dropped.
                return string.Format(CultureInfo.InvariantCulture, "{0} min {1} s", (int)timeSpan.TotalMinutes, timeSpan.Seconds);
            }
            // Days are not split off, so 26 hours 3 minutes gives "26 h 3 min".
            return string.Format(CultureInfo.InvariantCulture, "{0} h {1} min", (int)timeSpan.TotalHours, timeSpan.Minutes);
        }
    }
}
