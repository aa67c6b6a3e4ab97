/*
 * Extension queries over IXRayDbContext that drop the rows whose Id is Guid.Empty from the
 * particle and grain sets, some also eager-loading related data. The "WithProperties" variants
 * read without change tracking and keep only rows whose particle status string equals a status
 * value that is null here.
 */
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Rendario.Applications.NanoMineral.Database
{
    public static class IXRayDbContextExtensions
    {

        /// <returns>Nonempty particle measurements</returns>
        public static IEnumerable<Particle> Particles(this IXRayDbContext context) =>
            context.ParticlesWithBackground.Where(p => p.Id != System.Guid.Empty);

        /// <summary>
        /// The query is deferred, so it runs only when enumerated and must be enumerated while the
        /// context is alive.
        /// </summary>
        public static IEnumerable<Particle> ParticlesWithProperties(this IXRayDbContext context)
        {
            // The status counted as okay is null, so a particle passes only if its stored status
            // matches null.
            string okayParticleStatus = null;
            return context.ParticlesWithBackground.AsNoTracking().
                Include(p => p.PropertyData).Include(p=> p.CompositionProperty).
                    Where(p => p.Id != System.Guid.Empty && p.StatusStoredAsString == okayParticleStatus);
        }

        /// <summary>
        /// Unlike the other methods, ToList runs the query at once, loading fragments with their
        /// back-references and BSE data, so the result no longer depends on the context.
        /// </summary>
        public static IEnumerable<Particle> ParticlesWithMeasurementProperties(this IXRayDbContext context)
            => context.ParticlesWithBackground.AsNoTracking().Include(p => p.PropertyData).
                Include(p => p.ParticleFragments).
                Include(p => p.ParticleFragments.Select(pf => pf.Particle)).
                Include(p => p.ParticleFragments.Select(pf => pf.BSEData)).
                Include(p => p.ParticleFragments.Select(pf => pf.BSEData.ParticleFragment)).
                Where(p => p.Id != System.Guid.Empty).ToList();

        public static IEnumerable<Grain> Grains(this IXRayDbContext context) =>
            context.GrainsWithBackground.Where(g => g.Id != System.Guid.Empty);

        /// <summary>
        /// Returning IQueryable lets callers add further filters that still run in the database.
        /// </summary>
        public static IQueryable<Grain> GrainsWithProperties(this IXRayDbContext context)
        {
            // A grain passes on its parent particle's stored status, not on any status of its own.
            string okayParticleStatus = null;
            return context.GrainsWithBackground.AsNoTracking().Include(g => g.PropertyData).
                Where(g => g.Id != System.Guid.Empty && g.Particle.StatusStoredAsString == okayParticleStatus);
        }

    }
}
