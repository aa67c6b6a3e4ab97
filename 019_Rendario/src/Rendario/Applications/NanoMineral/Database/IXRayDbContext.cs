using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Reports;

namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// A context on one measurement (results) database: its sets and the connection under it, for
    /// the raw SQL and the batch writers.
    /// </summary>
    public interface IXRayDbContext : IObjectContextAdapter, IDisposable
    {
        DbSet<TileSet> TileSets { get; }

        /// <summary>
        /// Every particle, the background particle included.
        /// </summary>
        DbSet<Particle> ParticlesWithBackground { get; }

        /// <summary>
        /// Every grain, the grains of the background particle included.
        /// </summary>
        DbSet<Grain> GrainsWithBackground { get; }

        DbSet<PixelClassificationSpatialLookup> PixelClassificationLookup { get; }

        DbSet<MeasuredPointParticleLookup> MeasuredPointParticleLookup { get; }

        DbSet<CompositionalRange> CompositionalRanges { get; }

        DbSet<RegionOfInterest> RegionsOfInterest { get; }

        DbSet<ModalMinRoiRecord> RoiModalMinRecords { get; }

        DbConnection DbConnection { get; }

        DbContextConfiguration Configuration { get; }

        int SaveChanges();

        /// <summary>
        /// Opens the connection when it is closed and begins a transaction on it, for raw
        /// commands such as the batch writers'.
        /// </summary>
        DbTransaction OpenConnectionAndBeginTransaction();
    }
}
