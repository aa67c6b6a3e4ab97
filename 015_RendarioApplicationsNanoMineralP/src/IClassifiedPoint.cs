/*
 * Read-only view of one classified X-ray point: its position, spectrum, match and count figures,
 * raw mineral concentrations and normalised composition results.
 */
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IClassifiedPoint
    {
        IXRayPosition Pixel { get; }
        double SpectralMatch { get; }
        double CountRate { get; }
        double RawError { get; }
        /// <summary>
        /// Raw concentrations are keyed by mineral variation, while the normalised results below
        /// are keyed by compositional range.
        /// </summary>
        IReadOnlyDictionary<MineralVariationId, double> RawMineralConcentrations { get; }
        IReadOnlyDictionary<SolidSolutionCompositionalRangeId, CompositionResult> MineralConcentrationsNormalised { get; }
        double OriginalMineralConcentrationSum { get; }
        ISpectrum Spectrum { get; }
        ICompositionalRange DominantCompositionalRange { get; }
        double AreaMicronSq { get; }
    }
}
