using System;
using System.Globalization;
using System.Threading;

namespace Nano.Utils.Common.System
{
    /// <summary>
    /// Sets the current thread's culture until disposed, then restores the one it had.
    /// </summary>
    public sealed class CultureBlock : IDisposable
    {
        private readonly CultureInfo _previousCulture;

        private CultureBlock(CultureInfo culture)
        {
            _previousCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = culture;
        }

        public static CultureBlock UseInvariantCulture()
        {
            return new CultureBlock(CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _previousCulture;
        }
    }
}
