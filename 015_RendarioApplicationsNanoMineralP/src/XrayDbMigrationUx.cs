using System;
using System.Threading;
using System.Threading.Tasks;
using Rendario.Applications.NanoMineral.Database;
using Nano.Utils.Common.Disposable;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    /// <summary>
    /// Utility class that will monitor for the need to migrate a database, and run that migration appropriately
    /// </summary>
    public class XrayDbMigrationUx : IDisposable
    {
        private readonly IXRayDbContextFactory _factory;

        public XrayDbMigrationUx(IXRayDbContextFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Returns at once. Callers await or observe the returned task to see when migration
        /// finishes or whether it failed.
        /// </summary>
        public Task TryMigrate(ThreadPriority migrationThreadPriority = ThreadPriority.Lowest)
        {
            // Move it off the UI thread for the migration so the app can finish loading while this process is ongoing

            return Task.Run(() =>
            {
                // Give this task a lower priority so the loading of other stuff can carry on
                using (new ThreadPriorityIdle(migrationThreadPriority))
                {
                    // Runs on a thread-pool thread under the lowered priority. The using block
                    // restores the priority afterwards, so the pooled thread is not left lowered.
                    _factory.MigrateToLatest();
                }
            });
            
        }

        #region IDisposable Support
        /// <summary>
        /// Holds nothing to release. The factory is not owned by this class.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
