/*
 * Reads the SQLite database file path back from a connection's connection string through the Data
 * Source key of SQLiteConnectionStringBuilder.
 */
using System.Data.Common;
using System.Data.SQLite;

namespace Rendario.Applications.NanoMineral.Database
{
    public static class DbConnectionExtensions
    {
        /// <summary>
        /// The database file the connection opens.
        /// </summary>
        public static string GetXrayFilenameForDbConnection(this DbConnection connection)
        {
            return new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource;
        }
    }
}
