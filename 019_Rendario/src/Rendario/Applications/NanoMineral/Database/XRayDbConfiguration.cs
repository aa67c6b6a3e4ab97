using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// Registers SQLite with EF6 in code, so no application configuration file has to.
    /// </summary>
    public class XRayDbConfiguration : DbConfiguration
    {
        public XRayDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(new SQLiteProviderFactoryResolver());
        }

        /// <summary>
        /// The netstandard build of System.Data.SQLite cannot name its factory on a connection
        /// (DbConnection.DbProviderFactory is a .NET Framework member), so EF is told it here.
        /// </summary>
        private class SQLiteProviderFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
