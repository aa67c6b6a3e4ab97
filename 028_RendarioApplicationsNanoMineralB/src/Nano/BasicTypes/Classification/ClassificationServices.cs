namespace Nano.BasicTypes.Classification
{
    /// <summary>
    /// The stage position of a particle's centroid.
    /// </summary>
    public class StageCentroidCoordinates
    {
    }

    /// <summary>
    /// Works out liberation by area.
    /// </summary>
    public interface ILiberationAreaCalculationService
    {
    }

    /// <summary>
    /// Works out liberation by perimeter.
    /// </summary>
    public interface ILiberationPerimeterCalculationService
    {
    }

    /// <summary>
    /// Works out equivalent spherical diameters.
    /// </summary>
    public interface IESDCalculationService
    {
    }
}
