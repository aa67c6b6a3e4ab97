/*
 * Maps a composition, given as a list of raw values, onto a single 2D point within a maximum
 * extent. It also returns mineral id and distance pairs from a species position for a
 * compositional range. CalculateMidpoint gives a centre point.
 */
using System;
using System.Collections.Generic;
using Nano.Utils.Common.Geometry;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions.CompositionalFlattener
{
    public interface ICompositionFlattener
    {
        int MaximumExtent { get; }
        PointSingle FlattenComposition(IList<double> rawPoints);
        List<Tuple<MineralId, double>> SpeciesDistance(
            IMineralDatabase mineralDatabase,
            ICompositionalRange compositionalRange,
            SolidSolutionCompositionalRangeDefinition definition, 
            PointSingle speciesPosition);

        PointSingle CalculateMidpoint();
    }
}
