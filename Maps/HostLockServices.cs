/*
 * Provides two lock services. The system lock is one reentrant lock held by a key: it counts the
 * Lock calls of the current holder, and callers with any other key wait on the monitor until that
 * count drops to zero. Layer locks are one non-reentrant semaphore per layer GUID, created on
 * first lookup and kept for later lookups. Every acquire returns an IDisposable whose first
 * Dispose releases once. The services raise their change events outside the monitor, so handlers
 * never run while sync is held.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Maps.Plugins.Interfaces.Services;

namespace Maps
{
    /// <summary>
    /// The system lock: one holder key at a time, which may take it again while it holds it;
    /// a caller with another key waits until the holder has released every time it took it.
    /// </summary>
    internal sealed class HostSystemLockService : ISystemLockService
    {
        /// <summary>
        /// The first Dispose nulls owner, so a second Dispose does not release again.
        /// </summary>
        private sealed class Release : IDisposable
        {
            private HostSystemLockService owner;

            public Release(HostSystemLockService owner)
            {
                this.owner = owner;
            }

            public void Dispose()
            {
                owner?.Unlock();
                owner = null;
            }
        }

        /// <summary>
        /// sync guards holder and count; count is the number of Lock calls by holder that have not
        /// been disposed yet.
        /// </summary>
        private readonly object sync = new object();
        private object holder;
        private int count;

        public bool IsLocked
        {
            get
            {
                lock (sync)
                {
                    return count > 0;
                }
            }
        }

        public event EventHandler IsLockedChanged;

        public IDisposable Lock(object key)
        {
            bool changed;
            lock (sync)
            {
                // Static Equals treats two null keys as equal, so null can hold the lock. PulseAll
                // wakes every waiter, so the condition is checked again after each wake. Example:
                // A locks twice (count 2), B waits, A disposes twice (count 0), and B takes it
                // with count 1.
                while (count > 0 && !Equals(holder, key))
                {
                    Monitor.Wait(sync);
                }
                holder = key;
                // Only the 0 to 1 step counts as a change, so the event fires once when a locking
                // period starts, not on reentry.
                changed = count++ == 0;
            }
            if (changed)
            {
                IsLockedChanged?.Invoke(this, EventArgs.Empty);
            }
            return new Release(this);
        }

        private void Unlock()
        {
            bool changed;
            lock (sync)
            {
                // Only the last release clears holder and wakes the waiters, and only then does
                // the event fire.
                changed = --count == 0;
                if (changed)
                {
                    holder = null;
                    Monitor.PulseAll(sync);
                }
            }
            if (changed)
            {
                IsLockedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// One lock for each layer GUID; WaitForLock waits for the holder up to the timeout.
    /// </summary>
    internal sealed class HostLayerLockService : ILayerLockService
    {
        /// <summary>
        /// The semaphore allows one holder and is not reentrant. A second WaitForLock before
        /// Dispose blocks even on the same thread, then throws when the timeout runs out.
        /// </summary>
        private sealed class LayerLock : ILayerLock
        {
            private readonly HostLayerLockService service;
            private readonly Guid layerGuid;
            private readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);

            public LayerLock(HostLayerLockService service, Guid layerGuid)
            {
                this.service = service;
                this.layerGuid = layerGuid;
            }

            /// <summary>
            /// Reads the semaphore count without taking any lock, so the value may already be out
            /// of date when used.
            /// </summary>
            public bool IsLocked => semaphore.CurrentCount == 0;

            public IDisposable WaitForLock(TimeSpan timeout)
            {
                // Wait returns false once the timeout elapses, and a zero timeout tries only once.
                if (!semaphore.Wait(timeout))
                {
                    throw new TimeoutException($"Layer {layerGuid} stayed locked for {timeout.TotalSeconds} s.");
                }
                service.OnLockChanged(layerGuid, true);
                return new Release(this);
            }

            private sealed class Release : IDisposable
            {
                private LayerLock owner;

                public Release(LayerLock owner)
                {
                    this.owner = owner;
                }

                public void Dispose()
                {
                    // The null check makes every Dispose after the first a no-op, so the semaphore
                    // is never over-released.
                    if (owner != null)
                    {
                        owner.semaphore.Release();
                        owner.service.OnLockChanged(owner.layerGuid, false);
                        owner = null;
                    }
                }
            }
        }

        /// <summary>
        /// Locking on the dictionary makes lookup and insert atomic, so one GUID always maps to the
        /// same LayerLock.
        /// </summary>
        private readonly Dictionary<Guid, LayerLock> locks = new Dictionary<Guid, LayerLock>();

        public ILayerLock this[Guid layerGuid]
        {
            get
            {
                lock (locks)
                {
                    if (!locks.TryGetValue(layerGuid, out LayerLock layerLock))
                    {
                        layerLock = new LayerLock(this, layerGuid);
                        locks.Add(layerGuid, layerLock);
                    }
                    return layerLock;
                }
            }
        }

        public event EventHandler<LockChangedEventArgs> LockChanged;

        /// <summary>
        /// Runs on the thread that acquired or released the lock, after the semaphore has changed.
        /// </summary>
        private void OnLockChanged(Guid layerGuid, bool isLocked)
        {
            LockChanged?.Invoke(this, new LockChangedEventArgs(layerGuid, isLocked));
        }
    }
}
