/*
 * Declares a service that collects migration providers through AddProvider and migrates database
 * files. Unlike the provider's MigrateToLatest, callers pass no migration cache. The service
 * exposes its own DatabaseMigrationManager instead, and it can check an open connection for data
 * from a future version.
 */
using Nano.Utils.Common.Databases;
using System;
using System.Data;
using System.Data.Common;

namespace Rendario.Applications.NanoMineral.Database.MigratorService.Interfaces
{
    public interface IMigratorService
    {
        event EventHandler<MigrationEventArgs> MigrationIsAboutToHappen;

        void AddProvider(IMigratorProvider migratorProvider);

        void MigrateToLatest<TDBContext>(string dbFile, bool requireExistingDB, Func<DbConnection, bool, TDBContext> dbContextFactory, ILogicMigration logicMigration, Action<TimeSpan> retryConnectionEvent = null, Action migrationStarted = null, Action migrationFinished = null) where TDBContext : XRayDbContext;

        IMigrationChecker GetLatestMigrationChecker();

        void ThrowIfDataFromFutureVersion(IDbConnection connection);

        DatabaseMigrationManager DatabaseMigrationManager { get; }
    }
}
