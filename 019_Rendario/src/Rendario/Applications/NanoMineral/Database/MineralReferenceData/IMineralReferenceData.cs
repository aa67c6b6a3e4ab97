/*
 * Declares the mineral reference data that a loader produces. It holds mineral database
 * variations, element and mineral spectra, solid solutions, element exchange groups, element
 * colours and the recipe name. It also carries recipe-wide settings for mineral list reduction,
 * minimum bulk concentration, the unclassified match threshold and low-count X-ray removal.
 * Validation results come as one error string and a list of warnings. The Apply and Update methods
 * push this data into analysers and databases that the caller passes in.
 */
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Colour;
using Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis;
using System;
using System.Collections.Generic;

namespace Rendario.Applications.NanoMineral.Database.MineralReferenceData
{
    public interface IMineralReferenceData
    {
        IReadOnlyList<MineralDatabaseVariation> MineralDatabaseVariations { get; }

        /// <summary>
        /// Element spectra are keyed by an int, and their values are Int64.
        /// </summary>
        IDictionary<int, ISpectrumForClassification<Int64>> ElementSpectra { get; }

        IEnumerable<KeyValuePair<MineralVariationIdStandard, ISpectrumForClassification<Int64>>> MineralSpectra { get; }

        IEnumerable<SolidSolutionSpecification> SolidSolutionsForAnalyser { get; }

        IEnumerable<ElementExchangeGroupVariation> ElementExchangeGroups { get; }

        IReadOnlyDictionary<int, ElementColour> ElementalColours { get; }

        string ValidationError { get; }

        IList<string> ValidationWarnings { get; }

        bool GlobalMineralListReduction { get; }

        double GlobalMinBulkConcentration { get; }

        double UnclassifiedSpectralMatchThreshold { get; }

        bool RemoveLowCountXrays { get; }

        double LowCountPhotonThreshold { get; }

        void ApplyToAnalyzers(INanoMineralAnalyser mineralAnalyser, IElementalAnalyser elementalAnalyser, IEdsSystemCalibration calibrationData);
        void UpdateMineralDatabase(IMineralDatabase mineralDatabase);
        void UpdateElementDatabase(IElementDatabase elementDatabase);
        void UpdateMineralDatabaseColoursAndProperties(IMineralDatabase mineralDatabase);

        string RecipeName { get; }
    }
}
