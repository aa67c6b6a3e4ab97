/*
 * Reads the particles in a database file and renders each as PNG bytes, with optional progress
 * reporting. BseParticleRenderer flags oversized particles instead of drawing them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace ImageProcessing.BseRendering
{
    public interface IBseParticleRenderer
    {
        IList<IParticleBseImage> ReadAndRenderParticlePngs(string databaseFile, Size maximumParticleDimensions, CancellationToken cancellationToken, Action<double> progress = null);
    }
}
