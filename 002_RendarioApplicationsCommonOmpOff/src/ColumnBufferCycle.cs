using System.ComponentModel;
using System.Threading;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface;
using System;
namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline column buffer cycle. It always reports VacuumSystemReady and runs until CancelWait
    /// is called.
    /// </summary>
    internal class ColumnBufferCycle : OmpBaseOffline, IColumnBufferCycle, ILongTask
    {
        private readonly BackgroundWorker _worker;
        private AutoResetEvent _waitHandle;

        public ColumnBufferCycle()
        {
            _worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            _worker.DoWork += worker_DoWork;
        }

        #region IBufferCycle Members

        public BufferCycleState BufferCycleState
        {
            get
            {
                CheckIfDisposed();
                return BufferCycleState.VacuumSystemReady;
            }
        }

        /// <summary>
        /// Cancels the wait.
        /// </summary>
        public void CancelWait()
        {
            // BufferCycle object should not be disposed
            CheckIfDisposed();

            // Check background thread
            if (_worker.IsBusy)
            {
                Log.Developer2.Information("CancelWait", "Waiting until column buffer cycle is cancelled.");
                _worker.CancelAsync();

                if (_waitHandle != null)
                {
                    _waitHandle.Set();
                }
            }
        }

        /// <summary>
        /// Start the buffer cycle process and wait until finished.
        /// </summary>
        public void Run()
        {
            // ColumnBufferCycle should not be disposed
            CheckIfDisposed();

            // Create the wait handle
            try
            {
                // Blocks until CancelWait sets the handle or the worker's finally block signals
                // completion.
                _waitHandle = new AutoResetEvent(false);
                this.Run(_waitHandle);
            }
            finally
            {
                // Runs even if Run returned early because the worker was busy. The handle is then
                // unused but still closed.
                _waitHandle.Close();
                _waitHandle = null;
            }
        }

        /// <summary>
        /// Start the buffer cycle process and return.
        /// </summary>
        public void RunAsync()
        {
            // ColumnBufferCycle should not be disposed
            CheckIfDisposed();
            this.Run(null);
        }

        /// <summary>
        /// Whether the background worker thread is active.
        /// </summary>
        public bool ThreadIsRunning
        {
            get
            {
                CheckIfDisposed();
                return _worker.IsBusy;
            }
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Start the buffer cycle process, optionally wait for it to complete.
        /// </summary>
        /// <param name="waitHandle">if used then wait for completion</param>
        private void Run(AutoResetEvent waitHandle)
        {
            // If a cycle is already running, a new start is only logged, and a blocking caller is
            // not made to wait.
            if (!_worker.IsBusy)
            {
                _worker.RunWorkerAsync(waitHandle);
                if (waitHandle != null)
                {
                    waitHandle.WaitOne();
                }
            }
            else
            {
                Log.Developer1.Error("Run", "Column buffer cycle thread is already running.");
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Log.Developer1.Information("worker_DoWork", "Waiting for column buffer cycle to stop.");
                do
                {
                    // Cancellation is observed at one-second granularity.
                    Thread.Sleep(1000);
                } while (!_worker.CancellationPending);

                // The loop exits only on cancellation, so this always logs "Waiting cancelled."
                if (!_worker.CancellationPending)
                {
                    Log.Developer1.Information("worker_DoWork", "Column buffer cycle completed.");
                }
                else
                {
                    Log.Developer1.Information("worker_DoWork", "Waiting cancelled.");
                }
            }
            finally
            {
                // RunAsync passes null, so only a blocking Run is signalled here.
                if (e != null && e.Argument != null)
                {
                    ((AutoResetEvent)e.Argument).Set();
                }
            }
        }
    }
}
