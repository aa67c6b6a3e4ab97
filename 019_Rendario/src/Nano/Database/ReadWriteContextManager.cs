/*
 * Coordinates every read and write against the X-ray database from many threads. Reads run under a
 * shared read lock and use a per-thread context held in a ThreadLocal, so each thread queries
 * through its own context. Writes run through ShutDownReadThreadsAndPerformWriteAction, which
 * takes the exclusive lock and raises the shutdown event. It then waits on each thread context,
 * runs the write on a separate write connection, and builds a new set of thread contexts. The
 * lock, the shutdown event and the ThreadLocal are the shared state; after Dispose all three are
 * null and no method may be called.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rendario.Applications.NanoMineral.BasicTypes.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Reports;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Spectrum;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.Database.BulkInsert;
using System.Data;
using Nano.BasicTypes.Models.Particles;
using Nano.Utils.Common.Databases;

namespace Nano.Database
{
    /// <summary>
    /// Each public read takes a ContextReadLock for the duration of its query, so it can never
    /// overlap a write, which holds the same lock exclusively.
    /// </summary>
    public class ReadWriteContextManager : IReadWriteContextManager, IDisposable
    {
        /// <summary>
        /// Factory for write connections in the write methods, and for the per-thread contexts
        /// built by CreateThreadLocalContexts.
        /// </summary>
        private readonly IXRayDbContextFactory _xrayDbFactory;

        /// <summary>
        /// Scoped read lock: entered in the constructor and released by Dispose, so it must be
        /// disposed on the thread that created it, as ReaderWriterLockSlim requires.
        /// </summary>
        private sealed class ContextReadLock : IDisposable
        {
            private readonly ReaderWriterLockSlim _parentLock;

            public ContextReadLock(ReaderWriterLockSlim parentLock)
            {
                _parentLock = parentLock;
                _parentLock.EnterReadLock();
            }

            public void Dispose()
            {
                _parentLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Scoped write lock with the same shape; the constructor blocks until every read lock held
        /// by other threads is released.
        /// </summary>
        private sealed class ContextWriteLock : IDisposable
        {
            private readonly ReaderWriterLockSlim _parentLock;

            public ContextWriteLock(ReaderWriterLockSlim parentLock)
            {
                _parentLock = parentLock;
                _parentLock.EnterWriteLock();
            }

            public void Dispose()
            {
                _parentLock.ExitWriteLock();
            }
        }

        // ThreadContext is the top-level container for ParamView XRay/Tilesets data.
        //     It holds all tilesets, referecnce materials, spectra, etc.
        //     these types hold references to database connections and transactions, 
        //     all devired from the same ParamView database connection type.
        //     Since a database connection object can only be accessed from a single thread at a time,
        //     they need to be accessible from a generalized thread local storage context.
        private ThreadLocal<ThreadContextAccess> _threadContext;

        // for synchronous access to write parts of the database, the db cannot be generically accessed.
        private ReaderWriterLockSlim _readWriteLock;

        // signals all threads to shutdown. Needed in case reconcile read/writ lock operation
        private EventWaitHandle _shutdownEvent;

        // keep a nice readable name for each tread context, to aid in debuging.
        private int _threadContextNumber;

        /// <summary>
        /// The lock allows recursion, so a thread can nest read locks, for example a caller holding
        /// EnterReadLock while it calls LookupParticle.
        /// </summary>
        public ReadWriteContextManager(IXRayDbContextFactory xrayDbFactory)
        {
            _readWriteLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            _xrayDbFactory = xrayDbFactory;
            _threadContext = CreateThreadLocalContexts();
            _shutdownEvent = new ManualResetEvent(false);
        }

        /// <summary>
        /// shut down read threads -- this allows write operations to be reconciled with the database 
        /// </summary>
        public void Shutdown()
        {
            _shutdownEvent.Set();
            _threadContext.Values.ToList().ForEach(t=>t.WaitToShutdown());
        }

        /// <summary>
        /// trackAllValues is true, so Values returns the context of every thread that has touched
        /// this ThreadLocal; Shutdown and the write path need that to wait on them. The counter is
        /// never reset, so numbering keeps rising across recreated ThreadLocals: contexts 1 to 3,
        /// then 4 onward after a write.
        /// </summary>
        private ThreadLocal<ThreadContextAccess> CreateThreadLocalContexts()
        {
            return new ThreadLocal<ThreadContextAccess>(()=>
            {
                var threadNumber = Interlocked.Increment(ref _threadContextNumber);
                return new ThreadContextAccess(_xrayDbFactory,  _shutdownEvent, threadNumber);
            }, true);
        }

        /// <summary>
        /// All data lookups and retrievals need to be done through the local thread context, so that 
        /// Xray and Particle databases can be accessed from multiple threads simultaneously
        /// </summary>
        /// <returns></returns>
        private ThreadContextAccess GetThreadLocalContext()
        {
            // The first access on a thread builds its context through the factory in
            // CreateThreadLocalContexts; later accesses on that thread reuse it.
            return _threadContext.Value;
        }

        // quick-and-dirty, needed to make report content work
        public string GetXrayFilenameForDbConnection()
        {
            using (new ContextReadLock(_readWriteLock))
            {
                return GetThreadLocalContext().RawContext.DbConnection.GetXrayFilenameForDbConnection();
            }
        }

        public Particle LookupParticle(Guid particleId)
        {
            using (new ContextReadLock(_readWriteLock))
            {
                return GetThreadLocalContext().LookupParticle(particleId);
            }
        }

        /// <summary>
        /// Gives the caller the read lock itself, to hold across several calls; the caller must
        /// dispose it on the same thread and must not start a write while holding it.
        /// </summary>
        public IDisposable EnterReadLock()
        {
            return new ContextReadLock(_readWriteLock);
        }

        /// <summary>
        /// Forwards to the thread context under the read lock; lookupCache is passed through
        /// unchanged and may be shared by callers on several threads.
        /// </summary>
        public IReadOnlyList<IClassifiedGrainPoint> GetClassifiedPointsOverlappingBounds(Guid particleId, Point topLeft, Point bottomRight, ConcurrentDictionary<Guid, SolidSolutionCompositionalRangeId> lookupCache, GrainSourceXrayLoad xrayType, bool populatePositionOnly, CancellationToken cancellationToken)
        {
            using (new ContextReadLock(_readWriteLock))
            {
                return GetThreadLocalContext().GetClassifiedPointsOverlappingBounds(particleId, topLeft, bottomRight, lookupCache, xrayType, populatePositionOnly, cancellationToken);
            }
        }

        /// <summary>
        /// Only position is forwarded; the thread context is the one that resolves the particle.
        /// </summary>
        public Particle GetParticleForPosition(Guid tilesetId, Point position)
        {
            using (new ContextReadLock(_readWriteLock))
            {
                return GetThreadLocalContext().GetParticleForPosition(position);
            }
        }

        /// <summary>
        /// The rectangle is passed through so the thread context can return only grains in the
        /// visible part of the particle.
        /// </summary>
        public List<Grain> GetGrainsForParticle(Guid particleId, Rectangle intersectedScreenAndParticleBoundingBox)
        {
            using (new ContextReadLock(_readWriteLock))
            {
                return GetThreadLocalContext().GetGrainsForParticle(particleId, intersectedScreenAndParticleBoundingBox);
            }
        }

        /// <summary>
        /// Plain copy of one measured point, so callers hold no entity objects once the read lock
        /// is released.
        /// </summary>
        public struct GlobalXrayPosition
        {
            public int GlobalPositionX { get; set; }
            public int GlobalPositionY { get; set; }
            public int RawSpectrumId { get; set; }
            public double LiveTime { get; set; }
            public double RealTime { get; set; }
            public bool WasLongAcquistion { get; set; }
        }
        /// <summary>
        /// Bounds are half-open: Left and Top are inclusive, Right and Bottom exclusive. For r at
        /// (10, 20) with size 5×5, X runs 10..14 and Y runs 20..24.
        /// </summary>
        public ICollection<GlobalXrayPosition> FindXraysInsideBounds(Rectangle r, bool longCountOnly)
        {
            var results = new LinkedList<GlobalXrayPosition>();
            using (new ContextReadLock(_readWriteLock))
            {
                var db = GetThreadLocalContext().RawContext;
                // The thread's raw context may hold a closed connection; it is opened here and
                // left open for later calls on this thread.
                if(db.DbConnection.State == ConnectionState.Closed)
                    db.DbConnection.Open();
                IQueryable<PixelClassificationSpatialLookup> lookups = db.PixelClassificationLookup
                    .Where(pcl => pcl.GlobalPositionX >= r.Left && pcl.GlobalPositionY >= r.Top &&
                          pcl.GlobalPositionX < r.Right && pcl.GlobalPositionY < r.Bottom);
                // The filter is added to the IQueryable before it runs, so it becomes part of the
                // database query.
                if (longCountOnly)
                    lookups = lookups.Where(pcl => pcl.MeasuredPoint.IsLongAcquisition);

                // The projection is materialized with ToList while the read lock is still held;
                // the structs are built from this in-memory list.
                var measuredPoints = lookups
                    .Select(pcl => new
                    {
                        pcl.GlobalPositionX,
                        pcl.GlobalPositionY,
                        RawSpectrumId = pcl.MeasuredPoint.RawSpectrumId,
                        LiveTime = pcl.MeasuredPoint.LiveTime,
                        RealTime = pcl.MeasuredPoint.RealTime,
                        IsLongAcquisition = pcl.MeasuredPoint.IsLongAcquisition
                    }).ToList();

                foreach(var pt in measuredPoints)
                {
                    results.AddLast(new GlobalXrayPosition()
                    {
                        GlobalPositionX = pt.GlobalPositionX,
                        GlobalPositionY = pt.GlobalPositionY,
                        RawSpectrumId = pt.RawSpectrumId,
                        LiveTime = pt.LiveTime,
                        RealTime = pt.RealTime,
                        WasLongAcquistion = pt.IsLongAcquisition
                    });
                }
            }
            // The list is returned after the lock is released; it holds only value copies.
            return results;
        }
        public double GetBackgroundBseThreshold()
        {
            using (new ContextReadLock(_readWriteLock))
            {
                return GetThreadLocalContext().GetBackgroundBseThreshold();
            }
        }

        /// <summary>
        /// Particles come back in the order ParticlesWithMeasurementProperties yields them, each
        /// added once to the result.
        /// </summary>
        public ICollection<Particle> LoadAllParticlesAndProperties()
        {
            var particles = new LinkedList<Particle>();
            using (new ContextReadLock(_readWriteLock))
            {
                var db = GetThreadLocalContext().RawContext;
                var loadedParticles = db.ParticlesWithMeasurementProperties();
                var particleBoundingBox = Rectangle.Empty;
                foreach (var p in loadedParticles)
                {

                    foreach (var fragment in p.ParticleFragments)
                    {
                        particleBoundingBox = Rectangle.Union(fragment.GetFragmentBounds(), particleBoundingBox);
                    }
                    particles.AddLast(p);
                }
            }
            return particles;
        }

        /// <summary>
        /// The lookup maps each CompositionalRangeId to its type-safe id; the first grain seen with
        /// an id sets the entry, and later duplicates are skipped. With longCountOnly, only grains
        /// whose properties are long acquisitions are loaded.
        /// </summary>
        public ICollection<Grain> LoadGrainsAndProperties(
            CancellationToken loaderCancellation,
            out Dictionary<Guid, SolidSolutionCompositionalRangeId>
                solidSolutionCompositionalRangeTypeSafeLookup,
            out String tilesetDescription, bool longCountOnly)
        {
            solidSolutionCompositionalRangeTypeSafeLookup = new Dictionary<Guid, SolidSolutionCompositionalRangeId>();
            var grains = new LinkedList<Grain>();
            using (new ContextReadLock(_readWriteLock))
            {
                var db = GetThreadLocalContext().RawContext;
                // Only the first tileset is read; the description becomes "Unknown" when there is
                // no tileset or its description is null.
                var tileSet = db.TileSets.FirstOrDefault();

                tilesetDescription = tileSet?.Description ?? "Unknown";
                var loadedGrains = db.GrainsWithProperties();
                if(longCountOnly)
                    loadedGrains = loadedGrains.Where(g=>g.PropertyData.IsLongAcquisition);

                // Cancellation is checked once per grain and throws OperationCanceledException.
                // The grains and lookup built so far are then lost to the caller.
                foreach (var g in loadedGrains)
                {
                    if (loaderCancellation.IsCancellationRequested)
                    {
                        loaderCancellation.ThrowIfCancellationRequested();
                    }
                    grains.AddLast(g);
                    if (!solidSolutionCompositionalRangeTypeSafeLookup.ContainsKey(g.CompositionalRangeId))
                    {
                        solidSolutionCompositionalRangeTypeSafeLookup[g.CompositionalRangeId] =
                            g.CompositionalRange.GetTypeSafeId;
                    }
                }
            }
            return grains;
        }

        /// <summary>
        /// Runs as a write action, so all read contexts have been waited on before the separate
        /// write connection is used.
        /// </summary>
        public void SaveBulkModalMineralogy(Guid tilesetId, Dictionary<SolidSolutionCompositionalRangeId, VolumeWeight> rawBulkMineralogy)
        {
            ShutDownReadThreadsAndPerformWriteAction(() =>
            {
                using (var db = _xrayDbFactory.Connect(DbConnectMode.Write))
                {
                    // The entire-measurement region is found by the EntireMeasurementRoiCode
                    // number within this tileset.
                    var bulkRoi = db.RegionsOfInterest.FirstOrDefault(roi =>
                        roi.TileSetId == tilesetId && roi.RoiNumber == RegionOfInterest.EntireMeasurementRoiCode);

                    // A missing region is created and saved before any record is built, so the
                    // records below refer to a stored region.
                    if (bulkRoi == null)
                    {
                        bulkRoi = new RegionOfInterest(tilesetId, Rectangle.Empty);
                        db.RegionsOfInterest.Add(bulkRoi);
                        db.SaveChanges();
                    }

                    // One record per dictionary entry, carrying the range id and its area in
                    // square microns; an empty dictionary adds no records but still saves.
                    List<ModalMinRoiRecord> tileSetRecords = new List<ModalMinRoiRecord>();
                    foreach (var rec in rawBulkMineralogy)
                    {
                        var solidSolutionCompositionalRangeId = rec.Key;
                        var micronsSquare = rec.Value.AreaMicronsSquare;

                        tileSetRecords.Add(new ModalMinRoiRecord(tilesetId,
                            solidSolutionCompositionalRangeId, bulkRoi, micronsSquare));
                    }

                    db.RoiModalMinRecords.AddRange(tileSetRecords);
                    db.SaveChanges();
                }
            });
        }


        /// <summary>
        /// Writes run under the write lock, so they wait for every open read lock to be released
        /// and stop new reads from starting. Then the shutdown event is raised and the writer waits
        /// on every thread context, so no per-thread connection is in use while the database is
        /// written. The lock allows recursion, but not a read lock raised to a write lock: a thread
        /// that still holds a read lock gets a LockRecursionException here.
        /// </summary>
        internal void ShutDownReadThreadsAndPerformWriteAction(Action databaseWriteAction)
        {
            using (new ContextWriteLock(_readWriteLock))
            {
                _shutdownEvent.Set();
                _threadContext.Values.ToList().ForEach(t => t.WaitToShutdown());

                try
                {
                    databaseWriteAction();
                }
                finally
                {
                    // The event is reset before new contexts are created, also after a failed
                    // write. A context built while it is still set would see the shutdown signal
                    // at once.
                    _shutdownEvent.Reset();
                    _threadContext = CreateThreadLocalContexts();
                }
            }
        }

        /// <summary>
        /// A lambda cannot capture ref parameters, so the bags are copied to locals, passed by ref
        /// inside the write action, then written back. After a write, each caller's reference
        /// points to a new empty bag. If the write throws, the write-back is skipped and the caller
        /// keeps its old references.
        /// </summary>
        public void WriteGrainData(ref ConcurrentBag<Grain> grainsToWrite,
            ref ConcurrentBag<ParticleMineralProperty> particleMineralProperties,
            ParticleWeightFactory particleWeightFactory, 
            ref ConcurrentBag<ParticleSizeMetrics> newParticleSizeMetrics)
        {
            var grainsToWriteLocalCopy = grainsToWrite;
            var particleMineralPropertiesLocalCopy = particleMineralProperties;
            var newParticleSizeMetricsLocalCopy = newParticleSizeMetrics;
            ShutDownReadThreadsAndPerformWriteAction(() =>
            {
                SaveGrainDataToDatabase(ref grainsToWriteLocalCopy, ref particleMineralPropertiesLocalCopy,
                    particleWeightFactory, ref newParticleSizeMetricsLocalCopy);
            });
            grainsToWrite = grainsToWriteLocalCopy;
            particleMineralProperties = particleMineralPropertiesLocalCopy;
            newParticleSizeMetrics = newParticleSizeMetricsLocalCopy;
        }
        /// <summary>
        /// Opens its own write connection on the calling thread and writes the whole batch in one
        /// transaction, then saves the context after the commit.
        /// </summary>
        public void WriteParticleWeightSummary(
            IEnumerable<ParticleCompositionProperty> particleCompositionSummaryData)
        {
            using (var db = _xrayDbFactory.Connect(DbConnectMode.Write))
            {
                using (var transaction = db.OpenConnectionAndBeginTransaction())
                {
                    var particleCompositionSummaryWriter =
                        new BatchParticleCompositionPropertyWriter(db, transaction);
                    particleCompositionSummaryWriter.WriteToDb(particleCompositionSummaryData);
                    transaction.Commit();
                }

                db.SaveChanges();
            }
        }
        /// <summary>
        /// Deletes every row in the table. The command is bound to the caller's transaction, so the
        /// delete is rolled back with it.
        /// </summary>
        private static void ClearExistingGrainQuants(IXRayDbContext context, System.Data.Common.DbTransaction transaction)
        {
            using (var cmd = context.DbConnection.CreateCommand())
            {
                cmd.CommandText = "DELETE FROM GrainElementQuant";
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Replaces the whole grain element quant table with the given rows, as one write action.
        /// </summary>
        public void WriteBatchGrainElementQuant(IEnumerable<GrainElementQuant> grainElementQuants)
        {

            ShutDownReadThreadsAndPerformWriteAction(() =>
            {
                using (var db = _xrayDbFactory.Connect(DbConnectMode.Write))
                {

                    // Every GrainElementQuant row is deleted first, inside the same transaction
                    // as the batch insert, so a failure leaves the old rows in place.
                    using (var transaction = db.OpenConnectionAndBeginTransaction())
                    {
                        ClearExistingGrainQuants(db, transaction);
                        var grainElementQuantWriter = new BatchGrainElementQuantWriter(db, transaction);

                        grainElementQuantWriter.WriteToDb(grainElementQuants);
                        transaction.Commit();
                    }
                }
            });
        }
        /// <summary>
        /// Only grains and mineral properties decide the early return. Size metrics alone leave all
        /// three bags untouched, so they wait for the next write that has grains or properties.
        /// </summary>
        private void SaveGrainDataToDatabase(ref ConcurrentBag<Grain> grainsToWrite,
            ref ConcurrentBag<ParticleMineralProperty> particleMineralPropertiesToWrite,
            ParticleWeightFactory particleWeightFactory, 
            ref ConcurrentBag<ParticleSizeMetrics> newParticleSizeMetrics)
        {
            // Swap out the collections so that we can work on a safe snapshot of data while the application is free
            // to modify the references at its end.
            if (grainsToWrite.IsEmpty && particleMineralPropertiesToWrite.IsEmpty)
                return;
            // Each exchange puts a new empty bag in place of the old one through the ref, and the
            // old bag becomes this method's snapshot.
            var unsortedGrains = Interlocked.Exchange(ref grainsToWrite, new ConcurrentBag<Grain>());
            var unsortedParticleSizeMetrics = Interlocked.Exchange(ref newParticleSizeMetrics, 
                new ConcurrentBag<ParticleSizeMetrics>());
            var unsortedParticleMineralProperties = Interlocked.Exchange(ref particleMineralPropertiesToWrite, new ConcurrentBag<ParticleMineralProperty>());

            var dbWriteTasks = new List<Task>();
            List<Grain> grains = null;
            List<ParticleSizeMetrics> particleSizeMetrics = null;
            List<ParticleMineralProperty> particleMineralProperties = null;
            List<GrainProperties> grainProperties = null;
            List<ModalMinRecord> grainModal = null;
            List<GrainAssociation> grainAssociations = null;

            // Six independent sorts run in parallel over the snapshots; four of them read
            // unsortedGrains at the same time, which only enumerates the bag. Associations are
            // ordered by their Id, then by GrainId.
            dbWriteTasks.Add(Task.Run(() =>
            {
                grainAssociations = unsortedGrains.SelectMany(g => g.Associations)
                    .OrderBySqlGuid(ga => ga.Id)
                    .ThenBySqlGuid(ga => ga.GrainId).ToList();
            }));
            dbWriteTasks.Add(Task.Run(() =>
                grains = unsortedGrains.OrderBySqlGuid(g => g.Id).ToList()
            ));
            dbWriteTasks.Add(Task.Run(() =>
                particleSizeMetrics = unsortedParticleSizeMetrics.OrderBySqlGuid(psm => psm.ParticleGuid).ToList()
            ));
            dbWriteTasks.Add(Task.Run(() =>
                particleMineralProperties = unsortedParticleMineralProperties.OrderBySqlGuid(pmp => pmp.Id).ToList()
            ));
            dbWriteTasks.Add(Task.Run(() =>
                grainProperties = unsortedGrains.Select(g => g.PropertyData).OrderBySqlGuid(gp => gp.Id).ToList()
            ));
            dbWriteTasks.Add(Task.Run(() =>
                grainModal = unsortedGrains.SelectMany(g => g.ModalMinRecords).OrderBySqlGuid(mmr => mmr.Id).ToList()
            ));
            // Waits for every sort; if any throws, WaitAll throws an AggregateException and
            // nothing below runs.
            Task.WaitAll(dbWriteTasks.ToArray());
            // The sorted grains and size metrics go to the weight factory before the database
            // write. Size metrics are not given to any writer below.
            particleWeightFactory.AddGrainsWithProperties(grains, particleSizeMetrics);
            using (var db = _xrayDbFactory.Connect(DbConnectMode.Write))
            {

                // All five batch writes share one transaction, so they are committed together or
                // not at all. Grains are written before associations, which refer to them by
                // GrainId.
                using (var transaction = db.OpenConnectionAndBeginTransaction())
                {
                    var grainWriter = new BatchGrainWriter(db, transaction);
                    grainWriter.WriteToDb(grains);
                    var grainPropertyWriter = new BatchGrainPropertyWriter(db, transaction);
                    grainPropertyWriter.WriteToDb(grainProperties);
                    var grainModalWriter = new BatchGrainModalMinWriter(db, transaction);
                    grainModalWriter.WriteToDb(grainModal);
                    var grainAssociationWriter = new BatchGrainAssociationWriter(db, transaction);
                    grainAssociationWriter.WriteToDb(grainAssociations);
                    var particleMineralPropertyWriter = new BatchParticleMineralPropertyWriter(db, transaction);
                    particleMineralPropertyWriter.WriteToDb(particleMineralProperties);
                    transaction.Commit();
                }
            }
        }


        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Runs once: disposedValue blocks a second call. Shutdown runs first, so every thread
        /// context has been waited on before the ThreadLocal, lock and event are disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Shutdown();
                    _threadContext.Dispose();
                    _readWriteLock.Dispose();
                    _shutdownEvent.Dispose();
                }

                // The fields are nulled after disposal, so any later call on this instance fails
                // on a null field.
                _threadContext = null;
                _readWriteLock = null;
                _shutdownEvent = null;
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
