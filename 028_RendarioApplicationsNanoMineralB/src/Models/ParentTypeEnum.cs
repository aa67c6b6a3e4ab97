/*
 * Parent kinds Mineral, Spectrum and MeasuredItem; Mineral is the zero default.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
	public enum ParentTypeEnum
	{
		Mineral,
        Spectrum,
		MeasuredItem
	}
}
