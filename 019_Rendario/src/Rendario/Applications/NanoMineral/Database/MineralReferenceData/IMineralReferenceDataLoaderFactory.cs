/*
 * Creates reference data loaders backed by either a results database or a mineral reference
 * database.
 */
namespace Rendario.Applications.NanoMineral.Database.MineralReferenceData
{
    public interface IMineralReferenceDataLoaderFactory
    {
        IMineralReferenceDataLoader CreateFromResultsDatabase();

        IMineralReferenceDataLoader CreateFromMineralReferenceDatabase();
    }
}
