namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// A context on the mineral reference (recipe) database.
    /// </summary>
    public interface IMreDbContext
    {
    }
}
