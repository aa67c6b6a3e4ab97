/*
 * Central catalogue of minerals, their variations, solid solutions and compositional ranges,
 * reached through typed ids and names. ReInitialise takes the whole catalogue in one call,
 * including the unclassified colour and density, the unknown mineral id, a background range, the
 * recipe, assays and sum spectra metadata. UpdateColoursAndProperties takes only variations,
 * ranges and the unclassified colour and density. The enabled set of compositional ranges is
 * shared state: SetEnabledCompositionalRanges and SetAllCompositionalRangesEnabled change it, and
 * GetEnabledCompositionalRanges reads it. Variation compositions arrive as pairs of variation id
 * and proportion, and can be grouped by mineral, turned into solid solution proportions or matched
 * to encompassing solid solutions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Nano.Utils.Common.QSUtils;

namespace Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase
{
    public interface IMineralDatabase
    {
        IEnumerable<QSElement> AllAvailableElements { get; }
        Guid Id { get; }
        bool IsLoaded { get; }
        /// <summary>
        /// Keyed by custom property name, with the same type as the dictionary passed to
        /// ReInitialise.
        /// </summary>
        Dictionary<string, double> MaxCustomPropertyValues { get; }
        IEnumerable<MineralDatabaseEntry> Minerals { get; }
        SolidSolutionCompositionalRangeDefinition BackgroundMineralDefinition { get; }
        IReadOnlyDictionary<MineralId, MineralDatabaseEntry> MineralsById { get; }
        IReadOnlyDictionary<SolidSolutionCompositionalRangeId, CompositionalRangeEntry> CompositionalRangesById { get; }
        /// <summary>
        /// Lists the mineral entries that belong to each solid solution name.
        /// </summary>
        IDictionary<SolidSolutionName, IReadOnlyList<MineralDatabaseEntry>> MineralsBySolidSolutionName { get; }
        IEnumerable<SolidSolutionName> SolidSolutionNames { get; }
        IEnumerable<SolidSolutionName> SolidSolutionNamesEnabledByDefault { get; }
        void SetEnabledCompositionalRanges(IReadOnlyList<SolidSolutionCompositionalRangeId> compositionalRanges);
        IReadOnlyList<SolidSolutionCompositionalRangeId> GetEnabledCompositionalRanges();
        /// <summary>
        /// Both name sets are exposed as mutable HashSet instances, so callers can change their
        /// membership in place.
        /// </summary>
        HashSet<SolidSolutionName> SolidSolutionNamesForSpatialReduction { get; }
        HashSet<SolidSolutionName> SolidSolutionNamesForTraceAmounts { get; }
        IEnumerable<MineralDatabaseVariation> Variations { get; }
        IReadOnlyDictionary<MineralVariationId, MineralDatabaseVariation> VariationsById { get; }
        /// <summary>
        /// Produces one colour from per-range composition results, with one pair for each
        /// compositional range.
        /// </summary>
        Color GetBlendedColour(IEnumerable<KeyValuePair<SolidSolutionCompositionalRangeId, CompositionResult>> mineralConcentrations);
        MineralDatabaseEntry GetMineralEntry(MineralId mineralId);
        MineralDatabaseEntry GetMineralEntry(MineralVariationId mineralVariation);
        /// <summary>
        /// One entry can map to several variation ids, so the result is an enumerable.
        /// </summary>
        IEnumerable<MineralVariationId> GetMineralVariationId(MineralDatabaseEntry entry);
        /// <summary>
        /// Converts a raw guid to a typed mineral id and reports success through the return value.
        /// </summary>
        bool TryGetMineralId(Guid rawMineralGuid, out MineralId mineralId);
        IEnumerable<CompositionalRangeEntry> GetSolidSolutionsAtReportingLevel(string description, MineralDatabaseHierarchy.ReportingLevel level);
        IEnumerable<CompositionalRangeEntry> GetCompositionlalRanges(IEnumerable<SolidSolutionCompositionalRangeId> ids);
        IEnumerable<SolidSolutionCompositionalRangeId> GetMineralsInSolidSolutions(IEnumerable<SolidSolutionName> solidSolutions);
        /// <summary>
        /// Gives one solid solution's share of a variation composition; the flag selects clamping
        /// near end members.
        /// </summary>
        double ProportionOfSolidSolution(SolidSolutionName solidSolution, IEnumerable<KeyValuePair<MineralVariationId, double>> mineralCompositions, bool clampCompositionsNearEndMembers);
        /// <summary>
        /// Returns the shares for all solid solutions at once, keyed by solid solution name.
        /// </summary>
        Dictionary<SolidSolutionName, double> GetSolidSolutionProportions(IEnumerable<KeyValuePair<MineralVariationId, double>> rawVariationComposition);
        void ReInitialise(IReadOnlyList<ISolidSolution> solidSolutions, IReadOnlyList<SolidSolutionCompositionalRangeDefinition> solidSolutionCompositionalRanges, IReadOnlyList<MineralDatabaseVariation> variations, Dictionary<string, double> maxCustomPropertyValues, Color unclassifiedColour, double unclassifiedDensity, MineralId unknownMineral, SolidSolutionCompositionalRangeDefinition background, RecipeId recipeId, IReadOnlyList<CompositionalRangeAssay> compositionalRangeAssays, IReadOnlyList<SumSpectrumMetadata> sumSpectraMetadata);
        bool SolidSolutionIsEnabledByDefault(SolidSolutionName solidSolutionName);
        List<SolidSolutionEntry> SolidSolutionsEncompassingClassification(IEnumerable<KeyValuePair<MineralVariationId, double>> classification);
        Color UnclassifiedColour { get; }
        double UnclassifiedDensity { get; }
        void UpdateColoursAndProperties(IReadOnlyList<MineralDatabaseVariation> mineralDatabaseVariations, IReadOnlyList<SolidSolutionCompositionalRangeDefinition> solidSolutionCompositionalRanges, Color unclassifiedColour, double unclassifiedDensity);
        SolidSolutionEntry GetSolidSolution(SolidSolutionName name);
        MineralId UnclassifiedMineralId { get; }
        /// <summary>
        /// Collapses variation-level proportions into one value per mineral id.
        /// </summary>
        Dictionary<MineralId, double> GroupVariationsByMineralId(IEnumerable<KeyValuePair<MineralVariationId, double>> mineralVariationProportions);
        MineralId GetMineralId(MineralVariationId variationId);
        IDictionary<SolidSolutionName, SolidSolutionCompositionalRangeDefinition> SolidSolutionCompositionalRanges { get; }
        IDictionary<SolidSolutionName, List<SolidSolutionCompositionalRangeId>> SolidSolutionCompositionalRangeIds { get; }
        CompositionalRangeEntry TryGetCompositionalRangeEntry(Guid rawGuid);
        void SetAllCompositionalRangesEnabled();
        /// <summary>
        /// Reverse lookup from an end member mineral to the solid solutions that contain it.
        /// </summary>
        IEnumerable<SolidSolutionEntry> GetSolidSolutionsForEndMember(MineralId mineralId);
        void UpdateElementAssay(SolidSolutionCompositionalRangeId id, IReadOnlyDictionary<int, double> assay);
    }
}
