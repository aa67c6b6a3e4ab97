/*
 * Wraps the microscope manager's exclusive access in a disposable object, so that a using block
 * scopes the lock. CreateMicroscopeLock acquires the access and Dispose releases it. Both steps
 * first check for a lock held by an external process, and if there is one they throw
 * MapsAldalixException naming the lock message.
 */
using System;
using Maps.Logging;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AldalixMicroscopeLock : IDisposable
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private bool disposed;
        

        /// <summary>
        /// If acquiring throws, no lock object is returned, so there is nothing to dispose.
        /// </summary>
        public static AldalixMicroscopeLock CreateMicroscopeLock(AldalixMicroscopeManager microscopeManager)
        {
            AldalixMicroscopeLock result = new AldalixMicroscopeLock(microscopeManager);
            result.GetExclusiveAccess();
            return result;
        }

        /// <summary>
        /// If the release throws, disposed stays false, so a later Dispose tries again.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                ReleaseExclusiveAccess();
                disposed = true;
            }
        }

        private AldalixMicroscopeLock(AldalixMicroscopeManager microscopeManager)
        {
            this.microscopeManager = microscopeManager;
            disposed = false;
        }

        private void GetExclusiveAccess()
        {
            ThrowIfExternalLock();
            microscopeManager.GetExclusiveAccess();
        }

        private void ReleaseExclusiveAccess()
        {
            ThrowIfExternalLock();
            microscopeManager.ReleaseExclusiveAccess();
        }

        private void ThrowIfExternalLock()
        {
            if (microscopeManager.IsLockedByExternalProcess)
            {
                Log.Write("Cannot use the exclusive access. The current exlusive access message '" + microscopeManager.LockMessage + "'.", LogSeverity.Warning, "Developer2", "Aldalix");
                throw new MapsAldalixException("Cannot use the exclusive access to the microscope.\r\n" +
                    "The microscope is in use by " + microscopeManager.LockMessage + ".");
            }
        }
    }
}
