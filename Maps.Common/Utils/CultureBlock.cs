using System;
using System.Globalization;
using System.Threading;

namespace Maps.Common.Utils
{
    /// <summary>
    /// Switches the current thread's culture for the lifetime of a using block and puts the
    /// previous culture back on Dispose.
    /// </summary>
    public sealed class CultureBlock : IDisposable
    {
        private readonly CultureInfo previousCulture;

        private CultureBlock(CultureInfo culture)
        {
            previousCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = culture;
        }

        public static CultureBlock UseInvariantCulture()
        {
            return new CultureBlock(CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = previousCulture;
        }
    }
}
