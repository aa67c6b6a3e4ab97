using System;
using System.Collections.Generic;

namespace Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis
{
    /// <summary>
    /// Sampling strategies for X-ray spectra.
    /// </summary>
    public enum SpectrumSampling
    {
        /// <summary>
        /// Spectrum is compared with the spectra at 100% and 0% concentraions without any sampling strategy
        /// </summary>
        None,
        /// <summary>
        /// Sampling favours the high-energy part of the spectrum.
        /// </summary>
        HighEnergy
    }

    /// <summary>
    /// The X-ray analyser interface.
    /// </summary>
    public interface IElementalAnalyser : IXrayAnalyser, IDisposable
    {
        /// <summary>
        /// Crates a deep copy of the X-ray analyser. Used for asynchronous analysis of multiple X-ray spectra.
        /// </summary>
        /// <returns>Deep copied X-ray analyser.</returns>
        IElementalAnalyser CreateCopy();

        /// <summary>
        /// Sets the configuration and spectra that will be used for analysing X-ray data via <see cref="AnalyseSpectrum(ISpectrumForClassification{double})"/> overloads.
        /// </summary>
        /// <param name="configuration">X-ray configuration properties</param>
        /// <param name="spectra">Dictionary of mudalitytype labelled unit reference spectra <c>double</c> will be 32 bit, but, might be upcast to 64 bit</param>
        void SetReferencesForConfiguration(
            ISemConfiguration configuration, 
            IDictionary<int, ISpectrumForClassification<long>> spectra);
	    /// <summary>
	    /// Concentrations below this threshold are expected to be treated as absent.
	    /// </summary>
	    double MinimumElementConcentrationThreshold { get; set; }
	    double MinimumTemplateEnergyKv { get; set; }
	    /// <summary>
	    /// Keyed by atomic number; only enabled elements take part in analysis.
	    /// </summary>
	    IDictionary<int, bool> EnabledElements { get; set; }
        IReadOnlyCollection<uint> AtomicNumbers();
	    IReadOnlyCollection<Composition> AnalyseSpectrum(ISpectrumForClassification<long> spectrum);
	    IReadOnlyCollection<Composition> AnalyseSpectrum(ISpectrumForClassification<double> spectrum);

	    /// <summary>
	    /// The out flag reports when only blind analysis took place instead of comparison with the
	    /// standard.
	    /// </summary>
	    Composition AnalyseSpectrumAgainstMineralStandard(
		    ISpectrumForClassification<long> highCountMineralSpectrum,
		    ISpectrumForClassification<long> referenceMineralHighCountSpectrum,
		    Composition referneceMineralComposition,
		    double minimumSiliconWeightPercentThreshold,
		    string mineralNameDebugJunkUnused,
		    out bool performedBlindAnalysisOnly);
	}
}
