/*
 * Nullable MnFWHM, so an unset energy resolution can be represented.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis
{
	public interface IEdsVendorEnergyResolution
	{
	    double? MnFWHM { get; set; }
	}
}
