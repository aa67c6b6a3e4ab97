/*
 * Runs posted actions one at a time on a single background STA thread, highest priority first and
 * in posting order within a priority. Post and Dispose share the lock and the per-priority queues
 * with the worker loop Run, and wake it with Monitor.Pulse. Invoke builds on Post: it wraps the
 * function, then blocks on an event until the worker has run it. Once Dispose sets the stopping
 * flag, further posts throw, but the worker still drains what was already queued before it exits.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace TemApp.Core.Utilities.Dispatchers
{
    /// <summary>
    /// <inheritdoc cref="IDispatcher"/> The thread is a background thread of its own (single-threaded
    /// apartment, as COM servers want their callers); disposing the dispatcher lets it finish the
    /// queued work and end.
    /// </summary>
    public sealed class Dispatcher : IDispatcher, IDisposable
    {
        private readonly object _lock = new object();
        /// <summary>
        /// One FIFO queue per priority. The constructor fills it with every enum value, so indexing
        /// by any defined priority finds a queue.
        /// </summary>
        private readonly SortedDictionary<DispatcherPriority, Queue<Action>> _queues = new SortedDictionary<DispatcherPriority, Queue<Action>>();
        private readonly Thread _thread;
        /// <summary>
        /// Set only by Dispose, under the lock; Post and Run read it under the same lock.
        /// </summary>
        private bool _stopping;

        public Dispatcher(string name)
        {
            foreach (DispatcherPriority priority in Enum.GetValues(typeof(DispatcherPriority)))
            {
                _queues[priority] = new Queue<Action>();
            }
            _thread = new Thread(Run) { Name = name, IsBackground = true };
            // The apartment state has to be set before Start, because setting it on a started
            // thread throws.
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
        }

        public void Post(Action action, DispatcherPriority priority = DispatcherPriority.Normal)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            lock (_lock)
            {
                if (_stopping)
                {
                    throw new ObjectDisposedException(_thread.Name);
                }
                _queues[priority].Enqueue(action);
                // Only the single worker ever waits on this lock, so one pulse is enough to wake
                // it.
                Monitor.Pulse(_lock);
            }
        }

        /// <summary>Runs at once when called on the dispatcher's own thread; an exception of the function is thrown to the caller.</summary>
        public T Invoke<T>(Func<T> function, DispatcherPriority priority = DispatcherPriority.Normal)
        {
            if (Thread.CurrentThread == _thread)
            {
                // Running inline keeps the worker from queuing to itself and then waiting forever
                // on its own event.
                return function();
            }
            T result = default(T);
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        result = function();
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    finally
                    {
                        done.Set();
                    }
                }, priority);
                // Blocks the caller until the worker has run the wrapper; the finally sets the
                // event even when the function throws.
                done.Wait();
            }
            if (failure != null)
            {
                // The function's exception reaches the caller here, on the calling thread, instead
                // of going to the worker's trace output.
                throw failure;
            }
            return result;
        }

        public void Dispose()
        {
            lock (_lock)
            {
                _stopping = true;
                Monitor.Pulse(_lock);
            }
            // A Dispose run by a queued action must not join its own thread, which would wait
            // forever; it only sets the flag, and the worker exits once the queues are empty.
            if (Thread.CurrentThread != _thread)
            {
                _thread.Join();
            }
        }

        private void Run()
        {
            while (true)
            {
                Action next = null;
                lock (_lock)
                {
                    while (next == null)
                    {
                        // Scans from High down to Background and takes from the first non-empty
                        // queue, which relies on the enum values being consecutive with Background
                        // lowest. With one Normal and one High action queued, the High one runs
                        // first.
                        for (var priority = DispatcherPriority.High; priority >= DispatcherPriority.Background && next == null; priority--)
                        {
                            if (_queues[priority].Count > 0)
                            {
                                next = _queues[priority].Dequeue();
                            }
                        }
                        if (next == null)
                        {
                            if (_stopping)
                            {
                                return;
                            }
                            // Wait releases the lock until Post or Dispose pulses, then the scan
                            // repeats.
                            Monitor.Wait(_lock);
                        }
                    }
                }
                try
                {
                    // Runs outside the lock so an action can Post more work. A thrown exception is
                    // only traced, and the loop carries on.
                    next();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine($"{_thread.Name}: {ex}");
                }
            }
        }
    }
}
