using System;
using System.Threading;

namespace Maps.Tools.Deploy.DeployMaps.Animation
{
    /// <summary>
    /// Moves the setup program's progress bar from <c>start</c> towards <c>end</c> over the expected duration of a
    /// step whose own progress can't be known, with the step's message. It never passes <c>end</c> while running;
    /// disposing it stops the movement and reports <c>end</c>, where the next step starts.
    /// </summary>
    public class Animation : IDisposable
    {
        private static readonly TimeSpan TickInterval = TimeSpan.FromMilliseconds(250);

        private readonly uint start;
        private readonly uint end;
        private readonly TimeSpan duration;
        private readonly string message;
        private readonly Action<uint, string> reportProgress;
        private readonly object sync = new object();
        private Timer timer;
        private DateTime startTime;
        private uint lastProgress;
        private bool disposed;

        public Animation(uint start, uint end, TimeSpan duration, string message, Action<uint, string> reportProgress)
        {
            this.start = start;
            this.end = end;
            this.duration = duration;
            this.message = message;
            this.reportProgress = reportProgress;
        }

        public Animation Start()
        {
            lock (sync)
            {
                startTime = DateTime.UtcNow;
                lastProgress = start;
                reportProgress(start, message);
                timer = new Timer(_ => Tick(), null, TickInterval, TickInterval);
            }
            return this;
        }

        private void Tick()
        {
            lock (sync)
            {
                if (disposed)
                {
                    return;
                }

                var fraction = Math.Min(1.0, (DateTime.UtcNow - startTime).TotalMilliseconds / duration.TotalMilliseconds);
                var progress = (uint)(start + (end - start) * fraction);
                if (progress != lastProgress)
                {
                    lastProgress = progress;
                    reportProgress(progress, message);
                }
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                if (disposed)
                {
                    return;
                }

                disposed = true;
                timer?.Dispose();
                reportProgress(end, message);
            }
        }
    }
}
