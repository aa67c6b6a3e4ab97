/*
 * Declares particle reading, singly by id or in pages given by an offset and count, with total and
 * rejected particle counts.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Rendario.Applications.NanoMineral.Database.ParticleReading
{
    public interface IParticleReader
    {
        int TotalParticles { get; }

        int TotalRejectedParticles { get; }

        ParticleData ReadParticle(Guid particleId);

        IList<ParticleData> ReadParticles(int readOffset, int particlesToRead, bool onlyBse, CancellationToken cancellationToken);
    }
}
