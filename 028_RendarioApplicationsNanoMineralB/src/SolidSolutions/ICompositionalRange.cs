/*
 * Compositional range with an id, a name, a colour, an entire-range flag and a list of 2D points.
 * The typed id and the encompassing solid solution carry JsonIgnore, so Newtonsoft serialisation
 * skips them.
 */
using System;
using System.Collections.Generic;
using Nano.Utils.Common.ColorHelpers;
using Nano.Utils.Common.Geometry;
using Newtonsoft.Json;

namespace Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions
{
    public interface ICompositionalRange
    {
        Guid Id { get; }
        string Name { get; }
        [JsonIgnore]
        SolidSolutionCompositionalRangeId GetTypeSafeId { get; }
        [JsonIgnore]
        SolidSolutionName EncompassingSolidSolution { get; }
        Color Colour { get; }
        bool EntireRangeFlag { get; }
        List<PointSingle> Points { get; }
    }
}
