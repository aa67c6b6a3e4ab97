using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using Rendario.Applications.NanoMineral.BasicTypes.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace ImageProcessing.ParticleProcessing
{
    /// <summary>
    /// Merges over-segmented grain candidates into grains that fit a particle mask.
    /// </summary>
    public interface IGrainFusing
    {
        /// <summary>
        /// Lets callers force sequential work, for example when sharing resources that cannot run
        /// in parallel.
        /// </summary>
        void DisableParallelProcessing();

        /// <summary>
        /// The semaphore is passed in so callers can limit how many lookups run at once.
        /// </summary>
        ClassifiedParticlePoints GenerateNeighbouringAssociationLookup(
            IPropertyCalculator propertyCalculator,
            IDominantPoint backgroundDominantPoint,
            ISet<Point> particlePerimeter,
            IReadOnlyCollection<IDominantPoint> candidateRegions,
            Semaphore semaphore);

        /// <summary>
        ///     This takes the particle fragment candidate points, which represent an over-segmented grain segmentation in to the
        ///     interior region of a particle mask, and then attempts to merge grains so they fit inside the pixel art particle
        ///     mask.
        /// </summary>
        /// <param name="mineralDatabase">A mineral database to query for property information</param>
        /// <param name="fragment">degitized mask of grain sections, where each grain has an expected value</param>
        /// <param name="candidatePoints">For each grain, the candidate acquisition points (which could be multiple per grain)</param>
        /// <param name="propertyCalculator">measures distance between grain properties</param>
        /// <param name="backgroundBseThreshold">The upper bound of the background threshold, as a float</param>
        /// <param name="retainFixedOrder">If true, for each provided grain, the output grains will be in the same order</param>
        /// <returns>A list of grains to schedule the dwell times of</returns>
        IList<IDominantPoint> FitGrainsToMask(
            IMineralDatabase mineralDatabase,
            ParticleFragment fragment,
            IReadOnlyList<IClassifiedGrainPoint> candidatePoints,
            IPropertyCalculator propertyCalculator,
            double backgroundBseThreshold,
            bool retainFixedOrder);
    }
}
