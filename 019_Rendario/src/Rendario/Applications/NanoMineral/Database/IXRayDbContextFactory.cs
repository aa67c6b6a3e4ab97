namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// Makes contexts on one measurement database and brings its schema up to date.
    /// </summary>
    public interface IXRayDbContextFactory
    {
        IXRayDbContext Connect(DbConnectMode connectMode);

        /// <summary>
        /// Creates the database when it is missing and applies the schema it lacks.
        /// </summary>
        void MigrateToLatest();
    }
}
