/*
 * Builds the classification of one X-ray pixel from its ranked mineral combination matches. Create
 * tries each combination in list order with the compositional flatten engine, reusing one result
 * dictionary, and keeps the first combination the engine completes with at least one entry. That
 * combination supplies the spectral match, raw error and raw concentrations, and the
 * highest-concentration range becomes dominant; with none, the point is unclassified. The count
 * rate is derived from the spectrum separately, and the constructor, being private, is reached
 * only through Create.
 */
using System.Collections.Generic;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.BasicTypes.XrayAnalysis;
using Nano.Utils.Common.Collections;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public class PointClassificationResult : IClassifiedPoint
    {
        public IXRayPosition Pixel { get; }
        public double SpectralMatch { get; }
        public double CountRate { get; }
        public double RawError { get; }

        public IReadOnlyDictionary<MineralVariationId, double> RawMineralConcentrations { get; }

        public IReadOnlyDictionary<SolidSolutionCompositionalRangeId, CompositionResult> MineralConcentrationsNormalised
        {
            get;
        }

        public double OriginalMineralConcentrationSum { get; }

        public ISpectrum Spectrum { get; }
        public double AreaMicronSq { get; }

        public ICompositionalRange DominantCompositionalRange { get; }

        /// <summary>
        /// Takes the dominant range as an id and keeps only its range; a null id leaves
        /// DominantCompositionalRange null.
        /// </summary>
        PointClassificationResult(
            IXRayPosition pixel,
            double spectralMatch,
            double rawError,
            IReadOnlyDictionary<MineralVariationId, double> rawMineralConcentrations,
            IReadOnlyDictionary<SolidSolutionCompositionalRangeId, CompositionResult> mineralConcentrations,
            SolidSolutionCompositionalRangeId dominantCompositionalRangeId,
            double countRate,
            ISpectrum spectrum,
            double areaMicronsSq)
        {
            Pixel = pixel;
            SpectralMatch = spectralMatch;
            RawError = rawError;
            RawMineralConcentrations = rawMineralConcentrations;
            MineralConcentrationsNormalised = mineralConcentrations;
            CountRate = countRate;
            Spectrum = spectrum;
            AreaMicronSq = areaMicronsSq;
            DominantCompositionalRange = dominantCompositionalRangeId?.CompositionalRange;
        }

        public static IClassifiedPoint Create(
            ICompositionalFlattenEngine compositionalFlattenEngine,
            IXRayPosition pixel,
            IList<IMineralCombinationMatch> mineralMatchCombinations,
            ISpectrum spectrum,
            double edsDwellTimeMs,
            double areaMicronsSq)
        {
            IReadOnlyDictionary<MineralVariationId, double> rawMineralConcentration;
            var compositionResultDictionary =
                new Dictionary<SolidSolutionCompositionalRangeId, CompositionResult>();

            //As per MTS-1811, attempt to cull any 'unclassified' or 'low fit' points prior to sub-variation determination. 

            //Loop throught mineral combinations
            //if sub variations of full combinations result in 'unclassified' or 'low fit' then we move to the next combination for sub-variation determination
            //if none of the sub variation calculations result in 'unclassified' in 'low fit' then we ignore the rest and continue with the point.

            IMineralCombinationMatch firstCompletedCombination = null;
            // A null entry ends the search, so any combinations after it are never tried.
            for (var i = 0; i < mineralMatchCombinations.Count; i++)
            {
                IMineralCombinationMatch mineralCombinationMatch = mineralMatchCombinations[i];
                if (mineralCombinationMatch == null)
                    break;

                IReadOnlyDictionary<MineralVariationId, double>
                    normalizedAndCulledMineralCompositions =
                        mineralCombinationMatch.MineralCompositionsNormalized;

                // The engine writes into the shared dictionary by reference; a true return means
                // this combination completed and stops the search.
                if (compositionalFlattenEngine.ComputeSolidSolutionComposition(
                    normalizedAndCulledMineralCompositions, ref compositionResultDictionary, true))
                {
                    firstCompletedCombination = mineralCombinationMatch;
                    break;
                }

                // Clearing after a failed try keeps its partial entries out of the next try and
                // out of the stored result, so when no combination completes, the dictionary
                // handed to the constructor is empty.
                compositionResultDictionary.Clear();
            }


            //final check for an empty composition result...
            if (
                !compositionResultDictionary.Any() &&
                firstCompletedCombination != null)
            {
                firstCompletedCombination = null;
            }

            double spectralMatch;
            double rawError;
            SolidSolutionCompositionalRangeId dominantSecondaryId;


            if (firstCompletedCombination == null)
            {
                spectralMatch = 0;
                rawError = double.NaN;
                // The raw error is NaN, not zero, for an unclassified point.
                dominantSecondaryId = SolidSolutionCompositionalRangeId.Unclassified;
                rawMineralConcentration = new Dictionary<MineralVariationId, double>();
            }
            else
            {
                spectralMatch = firstCompletedCombination.SpectralMatch;
                rawError = firstCompletedCombination.RawError;
                // Holds at least one entry: an empty result was turned into no combination above.
                dominantSecondaryId = compositionResultDictionary.MaxByReplacement(r => r.Value.Concentration)
                    .First().Key;
                // Raw concentrations are the same normalised compositions that were passed to the
                // engine for this combination.
                rawMineralConcentration = firstCompletedCombination.MineralCompositionsNormalized;
            }

            var countRate = GetCountRate(spectrum, edsDwellTimeMs);

            return new PointClassificationResult(pixel, spectralMatch, rawError, rawMineralConcentration,
                compositionResultDictionary, dominantSecondaryId, countRate, spectrum, areaMicronsSq);
        }

        /// <summary>
        /// Prefers a non-zero live time, then a non-zero dwell time converted from milliseconds to
        /// seconds, else returns the raw total; a null spectrum gives 0. For example, 5000 counts
        /// with no live time and a 10 ms dwell give 5000 / 0.01 = 500000.
        /// </summary>
        private static double GetCountRate(ISpectrum spectrum, double edsDwellTimeMs)
        {
            if (spectrum == null)
                return 0;

            double result = spectrum.TotalCounts;
            // A null or zero live time falls through to the dwell time.
            if (spectrum.LiveTime != null)
                if (spectrum.LiveTime.Value != 0)
                    return result / spectrum.LiveTime.Value;


            if (edsDwellTimeMs != 0)
                return result / (edsDwellTimeMs / 1000);

            // With neither time usable, the total counts come back undivided, so the value is then
            // a count, not a rate.
            return result;
        }
    }
}
