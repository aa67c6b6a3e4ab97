/*
 * Opens contexts on one SQLite database file and brings its schema up to date. Connect builds a
 * connection string from the file path and the requested mode, then wraps a new connection in an
 * XRayDbContext. MigrateToLatest hands the file to the migrator service when one was given.
 * Otherwise it reads the file's user_version and, if that is below SchemaVersion, runs the
 * embedded schema script and writes the new version in one transaction.
 * XRayDbContextFactoryFactory derives the file path from a measurement folder.
 */
using System.Data.SQLite;
using System.IO;
using Rendario.Applications.NanoMineral.Database.MigratorService.Interfaces;

namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// Contexts on one SQLite measurement database file. GUIDs are stored as 16-byte blobs.
    /// </summary>
    public class XRayDbContextFactory : IXRayDbContextFactory
    {
        /// <summary>
        /// The schema version the shipped script makes, kept in the database's user_version.
        /// </summary>
        public const int SchemaVersion = 1;

        /// <summary>
        /// If no embedded resource has this name, GetManifestResourceStream returns null and the
        /// StreamReader in ReadSchemaScript throws.
        /// </summary>
        private const string SchemaResourceName = "Rendario.Applications.NanoMineral.Database.Schema.XRayDbSchema.sql";

        /// <summary>
        /// May be null; a null migrator selects the built-in version check and script in
        /// MigrateToLatest.
        /// </summary>
        private readonly IMigratorService _migratorService;

        public XRayDbContextFactory(string databaseFile, IMigratorService migratorService)
        {
            DatabaseFile = databaseFile;
            _migratorService = migratorService;
        }

        public string DatabaseFile { get; }

        /// <summary>
        /// A missing database file is not created here: opening it fails.
        /// </summary>
        public IXRayDbContext Connect(DbConnectMode connectMode)
        {
            var connectionString = new SQLiteConnectionStringBuilder
            {
                DataSource = DatabaseFile,
                BinaryGUID = true,
                FailIfMissing = true,
                ReadOnly = connectMode == DbConnectMode.ReadOnly
            }.ConnectionString;
            // The true goes in the slot that the migrator's callback fills from its ownsConnection
            // argument, so this context is handed the connection it wraps.
            return new XRayDbContext(new SQLiteConnection(connectionString), true);
        }

        public void MigrateToLatest()
        {
            if (_migratorService != null)
            {
                // The migrator gets the file path and a callback that wraps a connection it
                // supplies in a context; the return skips the built-in path below.
                _migratorService.MigrateToLatest(DatabaseFile, false, (connection, ownsConnection) => new XRayDbContext(connection, ownsConnection), null);
                return;
            }

            // Unlike Connect, FailIfMissing keeps its default here, so a missing file is created
            // empty; its user_version then reads 0 and the script runs.
            var connectionString = new SQLiteConnectionStringBuilder { DataSource = DatabaseFile, BinaryGUID = true }.ConnectionString;
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "PRAGMA user_version";
                    // Example: a new file reads 0, which is below SchemaVersion 1, so the script
                    // runs. A file at 1 or above returns unchanged.
                    if (System.Convert.ToInt32(command.ExecuteScalar()) >= SchemaVersion)
                        return;
                }

                using (var transaction = connection.BeginTransaction())
                using (var command = connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    command.CommandText = ReadSchemaScript() + $"\nPRAGMA user_version = {SchemaVersion};";
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }

        private static string ReadSchemaScript()
        {
            using (var stream = typeof(XRayDbContextFactory).Assembly.GetManifestResourceStream(SchemaResourceName))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public class XRayDbContextFactoryFactory : IXRayDbContextFactoryFactory
    {
        /// <summary>
        /// The name of the measurement database inside a measurement folder.
        /// </summary>
        public const string MeasurementDbFileName = "XRayData.db";

        public IXRayDbContextFactory CreateFactoryForMeasurementDb(string measurementFolder, IMigratorService migratorService)
        {
            // Joins the folder and the fixed file name; for example, run1 becomes run1\XRayData.db
            // on Windows.
            return new XRayDbContextFactory(Path.Combine(measurementFolder, MeasurementDbFileName), migratorService);
        }
    }
}
