using System;
using System.Diagnostics;
using System.Threading;

namespace TemApp.Core.Utilities
{
    /// <summary>Polling of a condition until it holds or time runs out.</summary>
    public static class Retry
    {
        /// <summary>
        /// Checks the condition on the subject at once and then every interval; returns true as soon
        /// as it holds, false when the timeout passes first.
        /// </summary>
        public static bool RetryUntil<T>(T subject, Func<T, bool> condition, TimeSpan timeout, TimeSpan interval)
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                if (condition(subject))
                {
                    return true;
                }
                if (watch.Elapsed >= timeout)
                {
                    return false;
                }
                Thread.Sleep(interval);
            }
        }
    }
}
