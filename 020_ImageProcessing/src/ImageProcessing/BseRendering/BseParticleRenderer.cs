/*
 * Loads every particle from a database file through ParticleReader and renders each one as PNG
 * bytes, giving one IParticleBseImage per particle in the reader's order. A particle whose region
 * bounds exceed the maximum in either dimension is not drawn. It still gets an entry, flagged too
 * large, with an empty array. The progress callback and the cancellation token are both consulted
 * once per particle, before any work on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.Database.ParticleReading;
using ImageProcessing.ParticleProcessing.Drawing;

namespace ImageProcessing.BseRendering
{
    public class BseParticleRenderer : IBseParticleRenderer
    {
        private readonly IXRayDbContextFactoryFactory _xRayDbContextFactoryFactory;

        public BseParticleRenderer(IXRayDbContextFactoryFactory xRayDbContextFactoryFactory)
        {
            _xRayDbContextFactoryFactory = xRayDbContextFactoryFactory;
        }

        public IList<IParticleBseImage> ReadAndRenderParticlePngs(string databaseFile, Size maximumParticleDimensions, CancellationToken cancellationToken, Action<double> progress = null)
        {
            var particles = new ParticleReader(_xRayDbContextFactoryFactory, databaseFile).ReadAllParticlesAndDetachFromContext(int.MaxValue, true, cancellationToken);

            var ttlParticles = particles.Count;
            var particlesProcessed = 0.0;
            var particlesPngs = new List<IParticleBseImage>();
            foreach (var particle in particles)
            {
                // Progress is reported before each particle, so three particles give 0, 1/3 and
                // 2/3, and the value never reaches 1. particlesProcessed is a double, so this is
                // not integer division. An empty list never enters the loop, so there is no
                // division by zero.
                progress?.Invoke(particlesProcessed/ttlParticles);
                cancellationToken.ThrowIfCancellationRequested();
                // The comparison is strict, so a particle exactly as wide and as high as the limit
                // is still rendered.
                if (particle.RegionBounds.Width > maximumParticleDimensions.Width ||
                    particle.RegionBounds.Height > maximumParticleDimensions.Height)
                {
                    particlesPngs.Add(new ParticleBseImage(particle.Id, true, Array.Empty<byte>()));
                    particlesProcessed++;
                    continue;
                }

                // ToArray copies out the encoded PNG bytes, and the bitmap and the stream are then
                // both disposed.
                using (var image = ParticleDrawer.DrawBseToBitmap(particle))
                using (var memoryStream = new MemoryStream())
                {
                    image.Save(memoryStream, ImageFormat.Png);
                    particlesPngs.Add(new ParticleBseImage(particle.Id, false, memoryStream.ToArray()));
                }
                particlesProcessed++;
            }
            return particlesPngs;
        }
    }
}
