/*
 * Creates a particle reader for one database file from a context factory source.
 */
namespace Rendario.Applications.NanoMineral.Database.ParticleReading
{
    public interface IParticleReaderFactory
    {
        IParticleReader Create(IXRayDbContextFactoryFactory xRayDbContextFactoryFactory, string databaseFile);
    }
}
