namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// An X-ray spectrum with its counts and timing.
    /// </summary>
    public interface ISpectrum
    {
        long TotalCounts { get; }
        double? LiveTime { get; }
    }

    /// <summary>
    /// The counts of a spectrum in the form the analysers classify.
    /// </summary>
    public interface ISpectrumForClassification<T>
    {
    }

    /// <summary>
    /// A spectrum in the form the analysers classify.
    /// </summary>
    public class SpectrumForClassification : ISpectrumForClassification<long>
    {
        public SpectrumForClassification(ISpectrum spectrum)
        {
        }
    }
}
