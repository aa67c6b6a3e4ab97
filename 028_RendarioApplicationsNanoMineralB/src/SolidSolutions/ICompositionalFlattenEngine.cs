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
        /// Returns false when no composition could be computed; the out result is then not meant to
        /// be used.
        /// </summary>
        bool ComputeSolidSolutionComposition(
            IEnumerable<KeyValuePair<MineralVariationId, double>> normalizedComposition,
            out Dictionary<SolidSolutionCompositionalRangeId,CompositionResult> result,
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
