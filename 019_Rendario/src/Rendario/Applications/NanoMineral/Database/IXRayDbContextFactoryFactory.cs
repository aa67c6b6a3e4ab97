using Rendario.Applications.NanoMineral.Database.MigratorService.Interfaces;

namespace Rendario.Applications.NanoMineral.Database
{
    public interface IXRayDbContextFactoryFactory
    {
        /// <summary>
        /// A factory on the measurement database of the folder; with no migrator service the
        /// factory migrates with the schema script it ships.
        /// </summary>
        IXRayDbContextFactory CreateFactoryForMeasurementDb(string measurementFolder, IMigratorService migratorService);
    }
}
