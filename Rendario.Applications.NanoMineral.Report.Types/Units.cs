namespace Rendario.Applications.NanoMineral.Report.Types
{
    /// <summary>
    /// A length in microns, as the property calculators and particle splitters pass it.
    /// </summary>
    public struct LengthMicrons
    {
    }

    /// <summary>
    /// An image resolution: how many microns wide one pixel is.
    /// </summary>
    public struct MicronsPerPixel
    {
    }

    /// <summary>
    /// An area in square microns.
    /// </summary>
    public struct AreaMicronsSquared
    {
    }

    /// <summary>
    /// A weight in grams.
    /// </summary>
    public struct WeightGrams
    {
    }
}
