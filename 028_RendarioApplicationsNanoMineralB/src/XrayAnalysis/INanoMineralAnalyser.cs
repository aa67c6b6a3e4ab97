using System;
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis
{
    /// <summary>
    /// The Nano mineral X-ray analyser interface.
    /// </summary>
    public interface INanoMineralAnalyser : IXrayAnalyser, IDisposable
	{
        /// <summary>
        /// Sets the configuration and spectra that will be used for analysing X-ray data via <see cref="AnalyseSpectrum(ISpectrumForClassification{long})"/> overloads.
        /// </summary>
        /// <param name="configuration">X-ray configuration properties</param>
        /// <param name="elementSpectra">Dictionary of mudalitytype labelled unit reference spectra <c>double</c> will be 32 bit, but, might be upcast to 64 bit</param>
        /// <param name="mineralSpectra">Dictionary of reference mineral spectra</param>
        void SetReferencesForConfiguration(
	        ISemConfiguration configuration, 
	        IEnumerable<KeyValuePair<int,ISpectrumForClassification<long>>> elementSpectra, 
	        IEnumerable<KeyValuePair<MineralVariationIdStandard, ISpectrumForClassification<long>>> mineralSpectra,
	        IEnumerable<SolidSolutionSpecification> solidSolutions,
	        IEnumerable<ElementExchangeGroupVariation> elementExchangeGroups);

        /// <summary>
        /// Analyses the given X-ray spectrum.
        /// </summary>
        /// <param name="spectrum">X-ray spectrum to analyse</param>
        /// <returns>Composition of the sample based on the best matching mineral combination</returns>
        IMineralCombinationMatch AnalyseSpectrum(ISpectrumForClassification<long> spectrum);

	    /// <summary>
	    /// Excludes the listed solid solutions from the search.
	    /// </summary>
	    IMineralCombinationMatch AnalyseSpectrumWithMineralConstraint(
		    ISpectrumForClassification<long> spectrum,
		    IEnumerable<SolidSolutionName> disallowedSolidSolutions,
		    bool applyUnknownFilter);
		/// <summary>
		/// Similar to analyse base method, however, there are count possible results
		/// </summary>
		IList <IMineralCombinationMatch> GetPossibleMatches(
			ISpectrumForClassification<long> spectrum,
			int maxResults,
			bool discardUnknownSolutions,
			IEnumerable<SolidSolutionName> disallowedSolidSolutions);

		/// <summary>
		/// The scale sets the overall count level of the synthetic spectrum.
		/// </summary>
		ISpectrumForClassification<long> GenerateSyntheticSpectrum(IReadOnlyDictionary<MineralVariationId, double> composition, double spectrumScale);
        void ResetToDefault();
        void SetAllSolidSolutionsEnabled(bool enabled);

        IEnumerable<SolidSolutionName> EnabledSolidSolutions { get; set; }
        /// <summary>
        /// The bool return reports whether the setting was applied.
        /// </summary>
        bool SetSolidSolutionEnabled(SolidSolutionName solidSolutionName, bool enabled);
        bool GetSolidSolutionEnabled(SolidSolutionName solidSolutionName);
        double BeamVoltageKV { get; }
        double MnFWHM { get; }
        IEnumerable<SolidSolutionName> SolidSolutionNames { get; }
        NanoMineralSettings Settings { get; set; }
        [System.Obsolete]
        void DumpAllReferenceSpectraToFolder(string folder);
	}
}
