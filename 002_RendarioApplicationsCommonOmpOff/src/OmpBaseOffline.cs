using System;
using Rendario.Applications.Common.Logging;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Base of the offline instrument's models: a log named after the model's class, and the
    /// disposed state that <see cref="CheckIfDisposed"/> guards.
    /// </summary>
    internal abstract class OmpBaseOffline
    {
        internal const string LogOriginator = "OmpOffline";

        private ILogMessage _log;

        protected ILogMessage Log => _log ?? (_log = new LogMessage(LogOriginator, GetType()));

        protected bool IsModelDisposed { get; private set; }

        /// <summary>Throws <see cref="ObjectDisposedException"/> once the model has been disposed.</summary>
        protected void CheckIfDisposed()
        {
            if (IsModelDisposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        /// <summary>Marks the model disposed; a derived model releases what it holds, then calls this.</summary>
        protected virtual void Dispose(bool disposing)
        {
            IsModelDisposed = true;
        }
    }
}
