/*
 * Association record kinds Mineral, Porosity and Organics; Mineral is the zero default.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
	public enum MineralAssociationRecordType
	{
		Mineral,
		Porosity,
		Organics
	}
}
