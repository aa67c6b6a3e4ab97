namespace Rendario.Applications.NanoMineral.BasicTypes.MapsAcquisitionData
{
    /// <summary>
    /// The mineralogy data of a Maps acquisition as its data file holds it.
    /// </summary>
    public class MapsMineralogyData
    {
    }
}
