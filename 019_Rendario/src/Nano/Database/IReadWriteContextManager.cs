/*
 * Declares what a read/write context manager offers over particle, grain and X-ray data. It covers
 * lookups by particle id, tileset position or rectangular bounds, bulk loads of grains and
 * particles, and writes of grain data, modal mineralogy and weight summaries. EnterReadLock
 * returns an IDisposable, so a using block can bound the lock's scope around reads.
 */
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.Database.MigratorService.Interfaces;
using Rendario.Applications.NanoMineral.Database.MineralReferenceData;
using Rendario.Applications.NanoMineral.Database.ParticleReading;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Drawing;
using System.Threading;

namespace Nano.Database
{
    public interface IReadWriteContextManager
    {
        void Shutdown();
        string GetXrayFilenameForDbConnection();
        Particle LookupParticle(Guid particleId);
        IDisposable EnterReadLock();
        /// <summary>
        /// The caller passes in the ConcurrentDictionary, so one cache of solid-solution range ids
        /// can be shared across calls and threads.
        /// </summary>
        IReadOnlyList<IClassifiedGrainPoint> GetClassifiedPointsOverlappingBounds(Guid particleId, Point topLeft, Point bottomRight, ConcurrentDictionary<Guid, SolidSolutionCompositionalRangeId> lookupCache, GrainSourceXrayLoad xrayType, bool populatePositionOnly, CancellationToken cancellationToken);
        Particle GetParticleForPosition(Guid tilesetId, Point position);
        List<Grain> GetGrainsForParticle(Guid particleId, Rectangle grainBounds);
        /// <summary>
        /// GlobalXrayPosition is nested in the ReadWriteContextManager class, so this interface
        /// names a type from that class in its signature.
        /// </summary>
        ICollection<ReadWriteContextManager.GlobalXrayPosition> FindXraysInsideBounds(Rectangle r, bool longCountOnly);
        /// <summary>
        /// Besides the grains, this returns a solid-solution range lookup and the tileset
        /// description through out parameters. longCountOnly defaults to false.
        /// </summary>
        ICollection<Grain> LoadGrainsAndProperties(CancellationToken loaderCancellationSource, out Dictionary<Guid, SolidSolutionCompositionalRangeId> solidSolutionCompositionalRangeTypeSafeLookup, out string tilesetDescription, bool longCountOnly = false);
        ICollection<Particle> LoadAllParticlesAndProperties();
        void SaveBulkModalMineralogy(Guid tilesetId, Dictionary<SolidSolutionCompositionalRangeId, VolumeWeight> rawBulkMineralogy);
        /// <summary>
        /// The three bags are passed by ref, so an implementation may replace the caller's bag
        /// instances rather than only read them.
        /// </summary>
        void WriteGrainData(ref ConcurrentBag<Grain> grainsToWrite, ref ConcurrentBag<ParticleMineralProperty> particleMineralProperties, ParticleWeightFactory particleWeightFactory, ref ConcurrentBag<ParticleSizeMetrics> newParticleSizeMetrics);
        void WriteParticleWeightSummary(IEnumerable<ParticleCompositionProperty> particleCompositionSummaryData);
    }
}
