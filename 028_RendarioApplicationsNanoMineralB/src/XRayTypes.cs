namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// Identifies one stored X-ray (measured point) to the readers that fetch its spectrum.
    /// </summary>
    public interface IXRayId
    {
    }
}

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A spectrum as read from an EMSA/MAS file, such as a measurement's sample spectrum.
    /// </summary>
    public interface IEmsSpectrum
    {
    }

    /// <summary>
    /// The concentration of one element in a region, as the element images are painted from.
    /// </summary>
    public class ElementConcentration
    {
    }
}
