/*
 * Declares a single migration provider. CanServe reports whether it can take the work.
 * MigrateToLatest migrates a database file through the supplied context factory and migration
 * cache, with optional callbacks for connection retries, start and finish.
 */
using Nano.Utils.Common.Databases;
using System;
using System.Data.Common;

namespace Rendario.Applications.NanoMineral.Database.MigratorService.Interfaces
{
    public interface IMigratorProvider
    {
        event EventHandler<MigrationEventArgs> MigrationIsAboutToHappen;

        bool CanServe();

        void MigrateToLatest<TDBContext>(string dbFile, bool requireExistingDB, Func<DbConnection, bool, TDBContext> dbContextFactory, DatabaseMigrationManager migrationCache, ILogicMigration logicMigration, Action<TimeSpan> retryConnectionEvent = null, Action migrationStarted = null, Action migrationFinished = null) where TDBContext : XRayDbContext;

        IMigrationChecker GetMigrationChecker();
    }
}
