using System;
using System.Diagnostics;
using System.Threading;

namespace TemApp.OneOmp.HelperClasses
{
    /// <summary>Waits while a condition holds, checking it at an interval, for at most a given time.</summary>
    public interface IConditionalWait
    {
        /// <summary>
        /// Checks the condition at once and then every interval; true as soon as it no longer holds,
        /// false when it still holds after the maximum wait.
        /// </summary>
        bool WaitIf(Func<bool> condition, TimeSpan maximumWaitTime, TimeSpan interval);
    }

    /// <inheritdoc cref="IConditionalWait"/>
    public class ConditionalWait : IConditionalWait
    {
        public bool WaitIf(Func<bool> condition, TimeSpan maximumWaitTime, TimeSpan interval)
        {
            var watch = Stopwatch.StartNew();
            while (condition())
            {
                if (watch.Elapsed >= maximumWaitTime)
                {
                    return false;
                }
                Thread.Sleep(interval);
            }
            return true;
        }
    }
}
