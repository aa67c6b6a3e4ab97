using System;

namespace Nano.Utils.Common.Databases
{
    /// <summary>
    /// Keeps what a migrator service knows of the migrations it has run.
    /// </summary>
    public class DatabaseMigrationManager
    {
    }

    /// <summary>
    /// A migration of the data itself, run after the schema migrations.
    /// </summary>
    public interface ILogicMigration
    {
    }

    /// <summary>
    /// Tells whether a database needs migrating.
    /// </summary>
    public interface IMigrationChecker
    {
    }

    /// <summary>
    /// Raised before a migration runs.
    /// </summary>
    public class MigrationEventArgs : EventArgs
    {
    }
}
