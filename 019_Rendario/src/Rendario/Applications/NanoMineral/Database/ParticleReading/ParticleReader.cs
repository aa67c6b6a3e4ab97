/*
 * Reads particle records from a measurement database and turns them into ParticleData for display:
 * BSE fragment images only, or those plus per-pixel mineral colours. The constructor reads summary
 * values once. ReadParticles pages through particles ranked by descending pixel area. It serves a
 * leading run from in-memory caches keyed by rank index and particle id, then loads the remainder
 * in one batch and builds each entry with BuildParticleData, which combines ReadFragmentData and,
 * for full data, ReadClassifiedPixelData. ReadAllParticlesAndDetachFromContext instead streams raw
 * SQL rows, folding consecutive rows with the same particle id into one Particle with several
 * fragments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Rendario.Applications.NanoMineral.BasicTypes.Models;

namespace Rendario.Applications.NanoMineral.Database.ParticleReading
{
    public class ParticleReader : IParticleReader
    {
        /// <summary>
        /// Each method opens and disposes its own read-only context from this factory, so no
        /// context outlives a single call.
        /// </summary>
        private readonly IXRayDbContextFactory contextFactory;
        public int TotalParticles { get; }
        public double BseResolutionMicronsPerPixel { get; }
        public int TotalRejectedParticles { get; }

        /// <summary>
        /// Only the directory part of databaseFile is passed on; the file name itself is dropped by
        /// Path.GetDirectoryName.
        /// </summary>
        public ParticleReader(IXRayDbContextFactoryFactory xRayDbContextFactoryFactory, string databaseFile)
            : this(xRayDbContextFactoryFactory.CreateFactoryForMeasurementDb(Path.GetDirectoryName(databaseFile), null))
        {
        }

        public ParticleReader(IXRayDbContextFactory xRayDbContextFactory)
        {
            this.contextFactory = xRayDbContextFactory;
            using (var context = contextFactory.Connect(DbConnectMode.ReadOnly))
            {
                // First() throws InvalidOperationException when there is no tileset, so
                // construction fails on a measurement without one.
                var tileset = context.TileSets.First();
                this.BseResolutionMicronsPerPixel = tileset.BsePixelSpacingMicrons;
                // Counts every Particle row with no tileset filter, whereas the rejected count
                // below is limited to the first tileset.
                this.TotalParticles = (int)context.GetRowCount<Particle>();
                // Status is stored as text, so the filter compares against the enum member's name.
                var rejectedStatus = ParticleStatus.RejectedByUser.ToString();
                this.TotalRejectedParticles = context.ParticlesWithBackground.Where(particle => particle.TilesetId == tileset.Id && particle.StatusStoredAsString == rejectedStatus).Count();
            }
        }

        /// <summary>
        /// Holds either BSE-only or full data per particle id; particleIdLoadedInCache_FullData
        /// records which kind an entry holds.
        /// </summary>
        private readonly Dictionary<Guid, ParticleData> particleDataCache = new Dictionary<Guid, ParticleData>();
        /// <summary>
        /// Maps a rank position, as used by the readOffset of ReadParticles, to the particle found
        /// there.
        /// </summary>
        private readonly Dictionary<int, Guid> particleIndexToIdCache = new Dictionary<int, Guid>();
        private readonly Dictionary<Guid, Color> mineralColorCache = new Dictionary<Guid, Color>();

        /// <summary>
        /// An index in the BSE-only set is served from cache only in BSE mode, one in the full-data
        /// set only in full mode; a full load does not add the index to the BSE set.
        /// </summary>
        private readonly HashSet<int> particleIndexLoadedInCache_BseOnly = new HashSet<int>();
        private readonly HashSet<int> particleIndexLoadedInCache_FullData = new HashSet<int>();
        private readonly HashSet<Guid> particleIdLoadedInCache_FullData = new HashSet<Guid>();

        /// <summary>
        /// If the index was previously mapped to a different particle, both mode flags are cleared
        /// before remapping, so a stale flag cannot serve the wrong particle. Example: index 5 held
        /// A with full data and now holds B read in BSE mode, so the full flag is dropped and only
        /// the BSE flag is set.
        /// </summary>
        private void CacheParticleIndex(int index, Guid particleId, bool onlyBse)
        {
            Guid cachedId;
            if (particleIndexToIdCache.TryGetValue(index, out cachedId) && cachedId != particleId)
            {
                particleIndexLoadedInCache_BseOnly.Remove(index);
                particleIndexLoadedInCache_FullData.Remove(index);
            }
            particleIndexToIdCache[index] = particleId;
            if (onlyBse)
                particleIndexLoadedInCache_BseOnly.Add(index);
            else
                particleIndexLoadedInCache_FullData.Add(index);
        }

        /// <summary>
        /// Always builds full data for one particle, neither reading nor filling the caches, with a
        /// token that is never cancelled. LoadParticle throws if the id is absent.
        /// </summary>
        public ParticleData ReadParticle(Guid particleId)
        {
            using (var context = contextFactory.Connect(DbConnectMode.ReadOnly))
            {
                Particle particle = LoadParticle(particleId, context);
                return BuildParticleData(particle, context, onlyBse: false, new CancellationToken());
            }
        }

        /// <summary>
        /// maxParticlesToRead both goes into the SQL text and caps the loop below; the token, when
        /// given, is checked once per row.
        /// </summary>
        public ICollection<Particle> ReadAllParticlesAndDetachFromContext(int maxParticlesToRead = int.MaxValue, bool onlyParticlesWithCompositionResults = false, CancellationToken? cancelToken = null)
        {
            var particleResponse = new LinkedList<Particle>();
            using (var context = contextFactory.Connect(DbConnectMode.ReadOnly))
            {
                // The raw command runs on the context's connection directly, so it is opened here
                // if the context has left it closed.
                if (context.DbConnection.State == ConnectionState.Closed)
                    context.DbConnection.Open();
                using (var cmd = context.DbConnection.CreateCommand())
                {
                    cmd.CommandText = RawSql.GetAllParticles(maxParticlesToRead, onlyParticlesWithCompositionResults);

                    using (var reader = cmd.ExecuteReader())
                    {
                        Particle lastParticle = null;
                        while (reader.Read())
                        {
                            if (cancelToken != null)
                                cancelToken.Value.ThrowIfCancellationRequested();
                            var particleId = reader.GetGuid(0);
                            var tilesetId = reader.GetGuid(1);
                            var particleRegionBounds_MinX = reader.GetInt32(2);
                            var particleRegionBounds_MinY = reader.GetInt32(3);
                            var particleRegionBounds_MaxX = reader.GetInt32(4);
                            var particleRegionBounds_MaxY = reader.GetInt32(5);
                            var particlePropertyPixelAreaIncludingInternalPorosity = reader.GetDouble(6);
                            var particlePropertyGreensArea = reader.GetDouble(7);
                            var particlePropertyPerimeterLength = reader.GetDouble(8);
                            var particlePropertyESD = reader.GetDouble(9);
                            // Column 10 may be null and stays null; the centroid columns 12 and 13
                            // fall back to 0 instead.
                            double? maximumInscribedCircleUm = null;
                            //read nullable object
                            if(!DBNull.Value.Equals(reader[10]))
                                maximumInscribedCircleUm = reader.GetDouble(10); //actual value
                            var particlePerimeterEncoded = reader.GetString(11);
                            var particleStageCentroid = new Nano.Utils.Common.Geometry.PointDouble(reader.IsDBNull(12) ? 0 : reader.GetDouble(12), reader.IsDBNull(13) ? 0 : reader.GetDouble(13));
                            var particleFragmentId = reader.GetGuid(14);
                            var particleFragmentBoundsRegion_Minx = reader.GetInt32(15);
                            var particleFragmentBoundsRegion_Miny = reader.GetInt32(16);
                            var particleFragmentBoundsRegion_MaxX = reader.GetInt32(17);
                            var particleFragmentBoundsRegion_MaxY = reader.GetInt32(18);
                            string particleFramgentDisplayBitmapPath = null;
                            if (!DBNull.Value.Equals(reader[19]))
                                particleFramgentDisplayBitmapPath = reader.GetString(19);
                            // Column 20 is read as a byte array holding the zipped display bitmap.
                            byte[] displayBitmapZipped = (byte[])reader.GetValue(20);
                            // When the row's id matches lastParticle, that same object is
                            // returned, so rows must arrive grouped by particle for fragments to
                            // join; an id that reappears after a different one yields a second
                            // Particle.
                            var particle = CreateParticleForRow(lastParticle, particleId, tilesetId, particleRegionBounds_MinX,
                                particleRegionBounds_MinY, particleRegionBounds_MaxX, particleRegionBounds_MaxY,
                                particlePropertyPixelAreaIncludingInternalPorosity, particlePropertyGreensArea,
                                particlePropertyPerimeterLength, particlePropertyESD, maximumInscribedCircleUm, particlePerimeterEncoded, particleStageCentroid);
                            //has particle changed (due to particle join)..track results
                            if (lastParticle == null || particle.Id != lastParticle.Id)
                            {
                                // The cap is checked only when a new particle starts. Example with
                                // a cap of 2: the first row of the third distinct id breaks the
                                // loop, and neither it nor any later row is used.
                                if (particleResponse.Count >= maxParticlesToRead)
                                    break;
                                particleResponse.AddLast(particle);
                            }

                            // The fragment is attached to either the newly created particle or the
                            // previous one when the row continues it.
                            var particleFragment = ParticleFragment.CreateFromRawDatabaseRead(particleFragmentId, particle, particleFragmentBoundsRegion_Minx, particleFragmentBoundsRegion_Miny, particleFragmentBoundsRegion_MaxX, particleFragmentBoundsRegion_MaxY, particleFramgentDisplayBitmapPath, displayBitmapZipped);
                            particle.ParticleFragments.Add(particleFragment);
                            lastParticle = particle;
                        }
                    }
                }
            }

            return particleResponse;
        }

        private Particle CreateParticleForRow(Particle existingParticle, Guid particleId, Guid tilesetId, int particleRegionBounds_MinX, int particleRegionBounds_MinY, int particleRegionBounds_MaxX, int particleRegionBounds_MaxY, double particlePropertyPixelAreaIncludingInternalPorosity, double particlePropertyGreensArea, double particlePropertyPerimeterLength, double particlePropertyESD, double? maximumInscribedCircleUm, string particlePerimeterEncoded, Nano.Utils.Common.Geometry.PointDouble particleStageCentroid)
        {
            if (existingParticle != null && existingParticle.Id == particleId)
                return existingParticle;
            return Particle.CreateParticleFromRawDatabaseRead(particleId, tilesetId, particleRegionBounds_MinX,
                particleRegionBounds_MinY, particleRegionBounds_MaxX, particleRegionBounds_MaxY,
                particlePropertyPixelAreaIncludingInternalPorosity, particlePropertyGreensArea,
                particlePropertyPerimeterLength, particlePropertyESD, maximumInscribedCircleUm, particlePerimeterEncoded, particleStageCentroid);
        }

        /// <summary>
        /// Serves a contiguous run of cached indices from readOffset, then loads the rest. Example:
        /// offset 10, count 5, with 10 and 11 cached for this mode gives 2 from cache and a batch
        /// of 3 starting at rank 12. The cache scan stops at the first gap, so cached indices after
        /// a gap are read from the database again.
        /// </summary>
        public IList<ParticleData> ReadParticles(int readOffset, int particlesToRead, bool onlyBse, CancellationToken cancellationToken)
        {
            var returnValue = new List<ParticleData>();
            using (var context = contextFactory.Connect(DbConnectMode.ReadOnly))
            {
                var tileset = context.TileSets.First();

                var readyFromCache = 0;
                for (int i = readOffset; i < readOffset + particlesToRead; i++)
                {
                    if (onlyBse)
                    {
                        if (particleIndexLoadedInCache_BseOnly.Contains(i) == false)
                            break;
                    }
                    else
                    {
                        if (particleIndexLoadedInCache_FullData.Contains(i) == false)
                            break;
                    }
                    var particleId = particleIndexToIdCache[i];
                    returnValue.Add(particleDataCache[particleId]);
                    readyFromCache++;
                }

                // When everything came from cache, no batch query runs.
                if (readyFromCache == particlesToRead)
                    return returnValue;

                readOffset = readOffset + readyFromCache;
                particlesToRead = particlesToRead - readyFromCache;

                // Near the end of the ranking the batch can hold fewer particles than requested,
                // so the result may be shorter than particlesToRead.
                var particles = LoadPaticleBatch(readOffset, particlesToRead, context);

                // index continues from the adjusted offset so cache keys match the same rank
                // positions that Skip used.
                var index = readOffset;
                foreach (var particle in particles)
                {
                    // A particle already cached with enough data for this mode is returned as
                    // stored, and its index is recorded for this mode.
                    if (particleDataCache.ContainsKey(particle.Id) && (onlyBse || particleIdLoadedInCache_FullData.Contains(particle.Id)))
                    {
                        returnValue.Add(particleDataCache[particle.Id]);
                        CacheParticleIndex(index, particle.Id, onlyBse);
                        index++;
                        continue;
                    }
                    

                    // A cancellation throws out of the loop; entries built earlier in this batch
                    // stay cached.
                    var particleData = BuildParticleData(particle, context, onlyBse, cancellationToken);

                    // Entries are overwritten, so BSE-only data is replaced by full data and an
                    // index that now holds another particle is remapped.
                    particleDataCache[particle.Id] = particleData;
                    // A BSE-only build happens only when nothing is cached for the id, so full
                    // data is never replaced by BSE-only data.
                    if (!onlyBse)
                        particleIdLoadedInCache_FullData.Add(particle.Id);
                    CacheParticleIndex(index, particle.Id, onlyBse);
                    returnValue.Add(particleData);
                    index++;
                }

            }

            return returnValue;
        }

        /// <summary>
        /// Eagerly includes fragments, property data and each fragment's BSE data, which the
        /// builders read; Single throws when no particle or more than one has the id.
        /// </summary>
        private Particle LoadParticle(Guid particleId, IXRayDbContext context)
        {
            var loadedParticle =
                context.ParticlesWithBackground.Include(o => o.ParticleFragments)
                    .Include(o => o.PropertyData)
                    .Include(o => o.ParticleFragments.Select(p => p.BSEData))
                    .Where(particle => particle.Id == particleId).Select((o) => new
                    {
                        o,
                        TotalPixelArea = o.ParticleFragments.Sum(p => p.PropertyData.PixelAreaIncludingInternalPorosity)
                    }).Single().o;
            return loadedParticle;
        }

        /// <summary>
        /// Ranks this tileset's particles, excluding the background particle, by descending
        /// PixelAreaIncludingInternalPorosity; the cache indices in ReadParticles refer to
        /// positions in this order.
        /// </summary>
        private List<Particle> LoadPaticleBatch(int readOffset, int particlesToRead, IXRayDbContext context)
        {
            var tileset = context.TileSets.First();
            var particles = context.ParticlesWithBackground.Include(o => o.ParticleFragments)
                .Include(o => o.PropertyData)
                .Include(o => o.ParticleFragments.Select(p => p.BSEData))
                .Where(particle => particle.TilesetId == tileset.Id &&
                                   particle.Id != Particle.BackgroundParticleId)
                .OrderByDescending(particle =>
                    particle.PropertyData.PixelAreaIncludingInternalPorosity)
                .Skip(readOffset)
                .Take(particlesToRead).Select((o) => new
                {
                    o,
                    TotalPixelArea = o.ParticleFragments.Sum(p => p.PropertyData.PixelAreaIncludingInternalPorosity)
                })
                .ToList().Select(o=>o.o).ToList();
            return particles;
        }


        /// <summary>
        /// In BSE mode the classified list is empty, so no lookup or pixel queries run.
        /// </summary>
        private ParticleData BuildParticleData(Particle particle, IXRayDbContext context, bool onlyBse, CancellationToken cancellationToken)
        {
            IReadOnlyCollection<ClassifiedPixelData> classifiedPixelData;
            if (onlyBse)
                classifiedPixelData = new List<ClassifiedPixelData>();
            else
                classifiedPixelData = ReadClassifiedPixelData(context, particle, cancellationToken);
            return new ParticleData(particle.Id, particle.ParticleStatus, particle.RegionBounds.Size, ReadFragmentData( particle, cancellationToken), classifiedPixelData);
        }

        /// <summary>
        /// Fragment rectangles are made relative to the particle's minimum corner, unless any
        /// fragment starts left of or above the particle bounds; then every fragment keeps its
        /// absolute coordinates. Example: particle min (100,50), fragment min (110,60) size 20x10
        /// gives the rectangle (10,10,20,10).
        /// </summary>
        private List<BseFragmentData> ReadFragmentData(Particle particle, CancellationToken cancellationToken)
        {
            var returnValue = new List<BseFragmentData>();
            var hasNegativeOffset = particle.ParticleFragments.Any(p => p.RegionBounds_MinX < particle.RegionBounds_MinX || p.RegionBounds_MinY < particle.RegionBounds_MinY);
            foreach (var fragment in particle.ParticleFragments)
            {
                cancellationToken.ThrowIfCancellationRequested();
                returnValue.Add(new BseFragmentData(fragment.BSEData.BSE, new Rectangle(
                        new Point(hasNegativeOffset ? fragment.RegionBounds_MinX : fragment.RegionBounds_MinX - particle.RegionBounds_MinX, hasNegativeOffset ? fragment.RegionBounds_MinY : fragment.RegionBounds_MinY - particle.RegionBounds_MinY),
                        fragment.RegionBounds.Size)));
            }
            return returnValue;
        }


        /// <summary>
        /// Keeps only classified pixels inside the particle's inclusive bounding box whose measured
        /// point is linked to this particle in MeasuredPointParticleLookup. It throws when that
        /// lookup table has no rows at all, since otherwise no pixel could match.
        /// </summary>
        private List<ClassifiedPixelData> ReadClassifiedPixelData(IXRayDbContext context, Particle particle, CancellationToken cancellationToken)
        {
            if (!context.MeasuredPointParticleLookup.Any())
                throw new InvalidOperationException(
                    "Dataset must be reclassified sine october 2021 in order to have the MeasuredPointParticleLookup " +
                    "table populated in order to generate particle images", new MissingFieldException("Cannot find data " +
                        "in the MeasuredPointParticleLookup table"));
            // A set makes the per-pixel membership test below a hash lookup rather than a scan of
            // the lookup rows.
            var measuredPointIdsRepresentedByParticle = new HashSet<Guid>();
            foreach (var lu in context.MeasuredPointParticleLookup.Where(lu => lu.ParticleId == particle.Id))
            {
                measuredPointIdsRepresentedByParticle.Add(lu.MeasuredPointId);
            }

            var query = context.PixelClassificationLookup.Where(pcl =>
                pcl.GlobalPositionX >= particle.RegionBounds_MinX && pcl.GlobalPositionX <= particle.RegionBounds_MaxX &&
                pcl.GlobalPositionY >= particle.RegionBounds_MinY && pcl.GlobalPositionY <= particle.RegionBounds_MaxY);
            // The query runs untracked and is materialised into tuples: Item1 the measured point,
            // Item2 and Item3 the pixel's global X and Y, Item4 the dominant compositional range
            // id.
            var queryResults = query.AsNoTracking().Select(o => new
            {
                o.MeasuredPoint, o.GlobalPositionX, o.GlobalPositionY,
                o.MeasuredPoint.PixelClassification.DominantCompositionalRangeId
            }).ToList().Select(o=>new Tuple<MeasuredPoint,int,int, Guid>(o.MeasuredPoint, o.GlobalPositionX, o.GlobalPositionY, o.DominantCompositionalRangeId)).ToList();
            var results = new List<ClassifiedPixelData>();
            foreach (var result  in queryResults)
            {
                // Cancellation is checked per pixel, so a long particle can stop partway through.
                cancellationToken.ThrowIfCancellationRequested();

                if (measuredPointIdsRepresentedByParticle.Contains(result.Item1.Id))
                {
                    var mp = result.Item1;
                    Color argb;
                    // Colours are cached per dominant range id across all particles, so each
                    // range's colour is converted only on its first use.
                    if (!mineralColorCache.TryGetValue(result.Item4, out argb))
                    {
                        
                        var collour = mp.PixelClassification.DominantCompositionalRange.Colour;
                        argb = Color.FromArgb(collour.A,collour.R,collour.G,collour.B);
                        mineralColorCache[result.Item4] = argb;
                    }
                    // The delta shifts the measured point's represented region from the point's
                    // own position to this pixel's global position. Example: pixel (120,80) and
                    // point position (118,79) give a delta of (2,1).
                    var deltaX = (result.Item2 - mp.PositionX);
                    var deltaY = result.Item3 - mp.PositionY;

                    // Example: pixel (120,80) with particle min (100,50) gives local (20,30).
                    var particleLocalPosition = new Point(result.Item2 - particle.RegionBounds_MinX, result.Item3 - particle.RegionBounds_MinY);
                    // Continuing the example, a represented region with left 115 and top 76
                    // becomes left 115+2-100=17 and top 76+1-50=27, with its width and height
                    // unchanged.
                    var boundsRelativeToParticle = new Rectangle(mp.RepresentedRegion.Left + deltaX - particle.RegionBounds_MinX, mp.RepresentedRegion.Top + deltaY - particle.RegionBounds_MinY,
                        mp.RepresentedRegion.Width, mp.RepresentedRegion.Height);
                    results.Add(new ClassifiedPixelData(particleLocalPosition, argb, boundsRelativeToParticle,
                        mp.RepresentedRegionMask));
                }
            }
            return results;
        }

    }
}
