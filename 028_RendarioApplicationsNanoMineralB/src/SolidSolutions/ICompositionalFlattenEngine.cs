using System;
using System.Collections.Generic;
using Nano.Utils.Common.Geometry;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions
{
    public interface ICompositionalFlattenEngine
    {
        int MaximumExtent { get; }
        PointSingle CalculateMidpoint(SolidSolutionCompositionalRangeId compositionalRangeId);
        /// <summary>
        /// Fills the caller's dictionary; returns false when no composition could be computed, and
        /// the dictionary may then hold partial entries.
        /// </summary>
        bool ComputeSolidSolutionComposition(
            IEnumerable<KeyValuePair<MineralVariationId, double>> normalizedComposition,
            ref Dictionary<SolidSolutionCompositionalRangeId,CompositionResult> result,
            bool clampMineralCompositionToEndMembersIfSufficientlyClose);

        /// <summary>
        /// Returns each mineral with its distance from the species position inside the range.
        /// </summary>
        List<Tuple<MineralId, double>> SpeciesDistance(
            ICompositionalRange compositionalRange,
            SolidSolutionCompositionalRangeDefinition definition,
            PointSingle speciesPosition);
    }
}
