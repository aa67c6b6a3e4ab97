/*
 * Records the precomputed liberation weight and perimeter percentages of one particle for one
 * compositional range. Each row is keyed by a new sequential Guid, and only the Ids of the
 * particle and range are stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Nano.Utils.Common.Databases;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    public class ParticlePropertyPrecalculation
    {
        public ParticlePropertyPrecalculation(Particle particle, CompositionalRange compositionalRange, double liberationWeightPercent, double liberationPerimeterPercent)
        {
            Id = DatabaseGuidFactory.NextSequentialGuid();

            // Both particle and compositionalRange are dereferenced for their Ids, so neither may
            // be null.
            ParticleId = particle.Id;
            CompositionalRangeId = compositionalRange.Id;
            LiberationWeightPercent = liberationWeightPercent;
            LiberationPerimeterPercent = liberationPerimeterPercent;
        }

        public ParticlePropertyPrecalculation()
        {}

        [Key]
        public virtual Guid Id { get; private set; }

        public virtual Guid ParticleId { get; private set; }

        public virtual Guid CompositionalRangeId { get; private set; }

        public virtual double LiberationWeightPercent { get; private set; }

        public virtual double LiberationPerimeterPercent { get; private set; }
    }
}
