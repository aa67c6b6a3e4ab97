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
    /// Presents a spectrum's counts for classification without copying them.
    /// </summary>
    public class SpectrumForClassification : ISpectrumForClassification<long>
    {
        private readonly ISpectrum _spectrum;

        public SpectrumForClassification(ISpectrum spectrum)
        {
            _spectrum = spectrum;
        }
    }
}
