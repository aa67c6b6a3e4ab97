using System;
using System.Threading;

namespace Nano.Utils.Common.Disposable
{
    /// <summary>
    /// Lowers the current thread to the given priority until disposed, then restores the priority
    /// it had. Dispose must run on the same thread.
    /// </summary>
    public class ThreadPriorityIdle : IDisposable
    {
        private readonly Thread _thread;
        private readonly ThreadPriority _previousPriority;

        public ThreadPriorityIdle(ThreadPriority priority)
        {
            _thread = Thread.CurrentThread;
            _previousPriority = _thread.Priority;
            _thread.Priority = priority;
        }

        public void Dispose()
        {
            _thread.Priority = _previousPriority;
        }
    }
}
