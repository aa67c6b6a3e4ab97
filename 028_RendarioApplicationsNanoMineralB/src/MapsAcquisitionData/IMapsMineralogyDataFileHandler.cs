/*
 * Reads mineralogy data from a file path and writes it to one.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.MapsAcquisitionData
{
	public interface IMapsMineralogyDataFileHandler
	{
        MapsMineralogyData Read(string file);
        void Write(string file, MapsMineralogyData data);
	}
}
