/*
 * Kinds a BSE grey-level range can take; Unused is the zero default.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
	public enum BseRangeType
	{
		Unused = 0,
        Background = 1,
        Porosity = 2,
        Organics = 3
	}
}
