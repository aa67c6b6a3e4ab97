/*
 * Simulates a buffer cycle with a BackgroundWorker that only polls once per second until
 * cancellation is requested. Run blocks its caller on an AutoResetEvent until either the worker's
 * finally block or CancelWait sets that event. RunAsync starts the same worker without waiting.
 * The cycle ends only through CancelWait, which must therefore come from another thread while Run
 * is blocked. Starting while the worker is busy logs an error and returns at once.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface;
namespace Rendario.Applications.Common.Omp.Offline
{
    internal class AutoLoaderBufferCycle : OmpBaseOffline, IAutoLoaderBufferCycle, ILongTask
    {
        private double _turboPumpRollOutDelay = 30;
        private readonly BackgroundWorker _worker;
        /// <summary>
        /// Holds a value only while Run is blocking; CancelWait uses it to release that caller.
        /// </summary>
        private AutoResetEvent _waitHandle;

        public AutoLoaderBufferCycle()
        {
            _worker = new BackgroundWorker {WorkerSupportsCancellation = true};
            _worker.DoWork += worker_DoWork;
        }

        #region IAutoLoaderBufferCycle Members

        public bool IsAvailable => true;

        public double TurboPumpRollOutDelay
        {
            get => _turboPumpRollOutDelay;
            set
            {
                CheckIfDisposed();
                // The comparison rejects 0, negative values and NaN, since NaN > 0 is false. For
                // example, 0.5 is stored, while -1 throws OmpException and the previous value
                // stays.
                if (value > 0)
                {
                    _turboPumpRollOutDelay = value;
                }
                else
                {
                    throw new OmpException("Turbo pump rollout delay has to be positive.");
                }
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
                // CancelAsync only sets CancellationPending, and the worker notices it on its next
                // poll, up to one second later. The Set below releases a blocking Run without
                // waiting for that poll.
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
            // AutoLoaderBufferCycle should not be disposed
            CheckIfDisposed();

            // Create the wait handle
            try
            {
                // The finally block closes and clears the handle even when the worker was already
                // busy or the start throws, so each Run works with a fresh handle.
                _waitHandle = new AutoResetEvent(false);
                this.Run(_waitHandle);
            }
            finally
            {
                _waitHandle.Close();
                _waitHandle = null;
            }
        }

        /// <summary>
        /// Start the buffer cycle process and return.
        /// </summary>
        public void RunAsync()
        {
            // AutoLoaderBufferCycle should not be disposed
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
            if (!_worker.IsBusy)
            {
                // The handle travels as the worker argument so that DoWork can signal completion;
                // a null argument means no caller is waiting.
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
                    // The loop exits only once cancellation has been requested, and it checks at
                    // most once per second.
                    Thread.Sleep(1000);
                } while (!_worker.CancellationPending);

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
                // Signals the waiting Run caller even if the loop throws.
                if (e != null && e.Argument != null)
                {
                    ((AutoResetEvent) e.Argument).Set();
                }
            }
        }
    }
}
