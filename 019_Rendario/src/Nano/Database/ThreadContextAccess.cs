/*
 * Keeps one read-only database context alive on a dedicated thread and runs particle, grain and
 * classified-point lookups against it. The constructor starts that thread and blocks until it has
 * connected, turned off change tracking, read stitch information from the first tile set and
 * signalled that setup is done. The thread then waits on the shared shutdown event, and
 * WaitToShutdown sets that event and joins the thread, which disposes the context and clears the
 * field. Queries read the context field from the calling thread, through LINQ to Entities or
 * through raw SQL from the nested query factory. That SQL hit-tests an rtree table of pixel
 * classification bounds.
 */
namespace Nano.Database
{
    using Rendario.Applications.NanoMineral.BasicTypes.Classification;
    using Rendario.Applications.NanoMineral.BasicTypes.Models;
    using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;
    using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
    using Rendario.Applications.NanoMineral.Database;
    using Nano.BasicTypes.Models.Recipe;
    using Nano.Utils.Common;
    using Nano.Utils.Common.Collections;
    using Nano.Utils.Common.Databases;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class ThreadContextAccess
    {
        /// <summary>
        /// Set by the context thread once the context exists, so the constructor can return only
        /// after the queries below have a context to use.
        /// </summary>
        private readonly ManualResetEvent _setupCompletedEvent;

        /// <summary>
        /// Written by the context thread when it connects and reset to null after the thread
        /// disposes it, so it is only usable between construction and WaitToShutdown.
        /// </summary>
        private IXRayDbContext _xrayDbContext;

        /// <summary>
        /// Supplied by the caller; the context thread blocks on it for its whole lifetime, and
        /// setting it is what ends that thread.
        /// </summary>
        private readonly EventWaitHandle _shutdownEvent;

        private Thread? _contextThread;

        /// <summary>
        /// Stays null when the database has no tile set, because it is only assigned when
        /// FirstOrDefault finds one.
        /// </summary>
        private StitchInformation _stitchInformation = null!;

        public ThreadContextAccess(
            IXRayDbContextFactory contextFactory,
            EventWaitHandle shutdownEvent,
            int threadContextNumber)
        {
            // Created unsignalled so that WaitOne below blocks until the thread calls Set.
            _setupCompletedEvent = new ManualResetEvent(false);
            _shutdownEvent = shutdownEvent;

            // Create a thread for the context.
            _contextThread = CreateBackgroundLocalThreadForContext(contextFactory, threadContextNumber);
            _contextThread.Start();
            // Blocks construction until the thread has created the context and loaded the stitch
            // information, so the first query never sees a null context.
            _setupCompletedEvent.WaitOne();
        }

        /// <summary>
        /// The context is created, used for setup and disposed inside this thread's delegate. The
        /// thread therefore owns the context's lifetime, and threadContextNumber is used only in
        /// the thread name.
        /// </summary>
        private Thread CreateBackgroundLocalThreadForContext(
            IXRayDbContextFactory contextFactory,
            int threadContextNumber)
        {
            return new Thread(() =>
            {
                // The local copy is what the finally block disposes, independent of the field that
                // is cleared afterwards.
                var dbContext = _xrayDbContext = contextFactory.Connect(DbConnectMode.ReadOnly);
                try
                {
                    // Turning off change detection, validation on save and forced transactions
                    // fits the ReadOnly connect mode, because nothing here saves changes.
                    _xrayDbContext.Configuration.AutoDetectChangesEnabled = false;
                    _xrayDbContext.Configuration.EnsureTransactionsForFunctionsAndCommands = false;
                    _xrayDbContext.Configuration.ValidateOnSaveEnabled = false;

                    var tileSet = _xrayDbContext.TileSets.FirstOrDefault();
                    if (tileSet != null)
                    {
                        _stitchInformation = tileSet.StitchInformation;
                    }

                    // Signalled only after the stitch information is read, which releases the
                    // constructor.
                    _setupCompletedEvent.Set();
                    // Keeps the thread and its context alive until WaitToShutdown or another
                    // holder of the same handle sets the event.
                    _shutdownEvent.WaitOne();
                }
                finally
                {
                    dbContext?.Dispose();
                }

                // Cleared after disposal, so RawContext returns null once shutdown has finished.
                _xrayDbContext = null;

                return;
            })
            {
                Name = $"ThreadContextAccessThread {threadContextNumber}"
            };
        }

        public void WaitToShutdown()
        {
            // Releases the context thread's WaitOne so it can dispose the context.
            _shutdownEvent.Set();

            // Join returns only after disposal and the null assignment, so no query should run
            // after this call.
            _contextThread.Join();
            _contextThread = null;
        }

        public Particle? LookupParticle(Guid particleId)
        {
            // Eager-loads the fragments and each fragment's BSEData in one query. SingleOrDefault
            // returns null when no particle has this Id.
            return _xrayDbContext.ParticlesWithBackground
                .Include(p => p.ParticleFragments)
                .Include(p => p.ParticleFragments.Select(f => f.BSEData))
                .SingleOrDefault(e => e.Id == particleId);
        }

        public double GetBackgroundBseThreshold()
        {
            // First throws when there is no tile set. A stored null threshold is returned as 0.
            var tileSet = _xrayDbContext.TileSets.First();
            return tileSet.BackgroundBseThreshold != null ? tileSet.BackgroundBseThreshold.Value : 0;
        }

        [SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "Maintain backwards compatibility to Visual Studio 2015")]
        public List<Grain> GetGrainsForParticle(Guid particleId, Rectangle intersectedScreenAndParticleBoundingBox)
        {
            // Right and Bottom are X+Width and Y+Height. For X=10 and Width=20, the grain range is
            // compared against 10 to 30 inclusive.
            int x1 = intersectedScreenAndParticleBoundingBox.X;
            int y1 = intersectedScreenAndParticleBoundingBox.Y;
            int x2 = intersectedScreenAndParticleBoundingBox.Right;
            int y2 = intersectedScreenAndParticleBoundingBox.Bottom;

            // AsNoTracking keeps the returned grains out of the context. Both filters are
            // translated into one SQL query, and the query runs at ToList.
            var grainsDuringIntersection =
                _xrayDbContext.GrainsWithBackground
                    .Include(g => g.PropertyData)
                    .AsNoTracking()
                    .Where(g => g.ParticleId == particleId)

                     // tricky interval overlap condition. If A <---> B is a range and C <---> D is a range, the ranges overlap when
                     // A <= D and B >= C
                    .Where(g =>
                            g.RegionBounds_MaxX >= x1
                        && g.RegionBounds_MinX <= x2
                        && g.RegionBounds_MaxY >= y1
                        && g.RegionBounds_MinY <= y2);

            return grainsDuringIntersection.ToList();
        }

        /// <summary>
        /// Finds the particle under one global pixel. The raw SQL finds a measured point whose
        /// classified bounds contain the point, and the lookup table then maps that measured point
        /// to its particle.
        /// </summary>
        public Particle GetParticleForPosition(Point position)
        {
            // The raw command below runs on DbConnection directly, so the connection has to be
            // opened first if Entity Framework left it closed.
            if (_xrayDbContext.DbConnection.State == ConnectionState.Closed)
            {
                _xrayDbContext.DbConnection.Open();
            }

            var (x, y) = (position.X, position.Y);

            // With no particle Id, the single-point query adds no particle join or filter. Its
            // rectangle collapses to the point (x, y, x, y), so it returns every classified point
            // whose bounds contain that pixel.
            var particleIds = ClassifiedGrainPointSqlQueryFactory
                .CreateSinglePointQuery(_xrayDbContext, x, y, CancellationToken.None)
                .Select(o => o.MeasuredPoint_Id).ToList();
            if (!particleIds.Any())
            {
                // No classified point covers the position, so the caller receives null despite the
                // non-nullable return type.
                return null!;
            }

            // When several points overlap the pixel, the first row returned by the database is
            // used.
            var measuredPointId = (Guid)particleIds.First()!;

            // Joining the lookup rows to ParticlesWithBackground returns the particle through that
            // set's mapping rather than as a bare lookup row.
            var lookup = _xrayDbContext.MeasuredPointParticleLookup
                .AsNoTracking()

                // complex join to resolve polymorphic models correctly
                .Join(
                    _xrayDbContext.ParticlesWithBackground,
                    mppl => mppl.ParticleId,
                    particle => particle.Id,
                    (mppl, particle) => new { mppl, particle})

                .Where(o => o.mppl.MeasuredPointId == measuredPointId)
                .Select(o => o.particle);

            // Returns null if the measured point has no particle lookup row.
            return lookup.FirstOrDefault();
        }

        /// <summary>
        /// Serves two roles: its static methods build and run the raw rtree SQL, and each instance
        /// is one result row. The position-only queries fill only the Id, the global position and
        /// IsLongAcquisition, while the full query fills every field except MeasuredPoint_Id.
        /// </summary>
        private class ClassifiedGrainPointSqlQueryFactory
        {
            public Guid? MeasuredPoint_Id;
            public int GlobalPositionX;
            public int GlobalPositionY;
            public Rectangle ClassifiedPointGlobalBounds;
            public int MeasuredPointPositionX;
            public int MeasuredPointPositionY;
            public Rectangle MeasuredPointTileRegionBounds;

            public double AnalysisConfidence;
            public byte[] RepresentedRegionMaskBitfieldLZ4;
            public bool IsLongAcquisition;
            public string PixelClassificationCompositionStore;
            public Guid DominantCompositionalRangeId;

            public static IEnumerable<ClassifiedGrainPointSqlQueryFactory> CreatePositionOnlyQuery(IXRayDbContext context, Guid? particleId, int x1, int y1, int x2, int y2, CancellationToken cancellationToken)
            {
                return RunQueryInternal(context, particleId, x1, y1, x2, y2, cancellationToken, populateAllFields: false);
            }

            public static IEnumerable<ClassifiedGrainPointSqlQueryFactory> CreateFullDatabaseQuery(IXRayDbContext context, Guid? particleId, int x1, int y1, int x2, int y2, CancellationToken cancellationToken)
            {
                return RunQueryInternal(context, particleId, x1, y1, x2, y2, cancellationToken, populateAllFields: true);
            }

            /// <summary>
            /// Passes the default null particle Id, so the generated SQL has no particle join or
            /// particle filter.
            /// </summary>
            public static IEnumerable<ClassifiedGrainPointSqlQueryFactory> CreateSinglePointQuery(IXRayDbContext context, int x1, int y1, CancellationToken cancellationToken)
            {
                return RunQueryInternal(context, default, x1, y1, x1, y1, cancellationToken, populateAllFields: false);
            }

            /// <summary>
            /// As an iterator, this method does not create the command until enumeration starts.
            /// The connection must be open by then, and the reader and command are disposed when
            /// enumeration ends or its enumerator is disposed.
            /// </summary>
            private static IEnumerable<ClassifiedGrainPointSqlQueryFactory> RunQueryInternal(IXRayDbContext context, Guid? particleId, int x1, int y1, int x2, int y2, CancellationToken cancellationToken, bool populateAllFields)
            {
                using (IDbCommand cmd = context.DbConnection.CreateCommand())
                {
                    string sqlCommand = GenerateSqlQuery(particleId, x1, y1, x2, y2, populateAllFields);

                    cmd.CommandText = sqlCommand;
                    // SequentialAccess lets the reader stream rows with large columns such as the
                    // LZ4 mask blob.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        while (reader.Read())
                        {
                            // Checked once per row, so cancelling stops enumeration at the next
                            // row with an OperationCanceledException.
                            cancellationToken.ThrowIfCancellationRequested();
                            // Ordinals follow the select list in GenerateSqlQuery: 0 is the Id and
                            // 1 to 3 are the position and the long-acquisition flag in both modes.
                            // Ordinals 4 to 17 exist only in the full select list.
                            var globalPositionX = reader.GetInt32(1);
                            var globalPositionY = reader.GetInt32(2);
                            var isLongAcquisition = reader.GetBoolean(3);

                            if (!populateAllFields)
                            {
                                // special case for repopulating just a minimal fragment of the screen instead of doing a full data refresh. This is used for some functionality like freeform lasso drawing so an issue is available
                                Guid id = reader.GetGuid(0);

                                yield return new ClassifiedGrainPointSqlQueryFactory
                                {
                                    MeasuredPoint_Id = id,
                                    GlobalPositionX = globalPositionX,
                                    GlobalPositionY = globalPositionY,
                                    IsLongAcquisition = isLongAcquisition
                                };
                            }
                            else
                            {
                                // Global bounds come back as Min/Max pairs in the order MinX,
                                // MaxX, MinY, MaxY, matching ordinals 4 to 7.
                                var (globalMinX, globalMaxX, globalMinY, globalMaxY) = (reader.GetInt32(4), reader.GetInt32(5), reader.GetInt32(6), reader.GetInt32(7));
                                var (positionX, positionY, tileMinX, tileMaxX) = (reader.GetInt32(8), reader.GetInt32(9), reader.GetInt32(10), reader.GetInt32(11));
                                var (tileMinY, tileMaxY) = (reader.GetInt32(12), reader.GetInt32(13));

                                // A null confidence becomes 0 below, which the caller treats as
                                // unclassified.
                                double? analysisConfidence = reader.GetNullableDouble(14);
                                // A database null mask is passed on as a null array instead of
                                // failing the byte[] cast.
                                byte[] bitfieldLz4 = DBNull.Value.Equals(reader[15])
                                    ? null!
                                    : (byte[])reader.GetValue(15);

                                string compressedCompositionStore = reader.GetString(16);
                                var dominantCompositionalRangeId = reader.GetGuid(17);

                                // Bounds are rebuilt as Rectangles with width = max − min. For
                                // MinX 10 and MaxX 14, X is 10 and Width is 4.
                                yield return new ClassifiedGrainPointSqlQueryFactory
                                {
                                    GlobalPositionX = globalPositionX,
                                    GlobalPositionY = globalPositionY,
                                    ClassifiedPointGlobalBounds = new Rectangle(globalMinX, globalMinY, globalMaxX - globalMinX, globalMaxY - globalMinY),
                                    MeasuredPointPositionX = positionX,
                                    MeasuredPointPositionY = positionY,
                                    MeasuredPointTileRegionBounds = new Rectangle(tileMinX, tileMinY, tileMaxX - tileMinX, tileMaxY - tileMinY),
                                    AnalysisConfidence = analysisConfidence ?? 0,
                                    RepresentedRegionMaskBitfieldLZ4 = bitfieldLz4,
                                    IsLongAcquisition = isLongAcquisition,
                                    PixelClassificationCompositionStore = compressedCompositionStore,
                                    DominantCompositionalRangeId = dominantCompositionalRangeId
                                };
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Returns an empty string when no particle is given. GenerateSqlQuery relies on that
            /// emptiness to leave out the mppl join, which this clause references.
            /// </summary>
            private static string GenerateGuidSqlContraint(Guid? particleId)
            {
                if (particleId == null)
                {
                    return string.Empty;
                }

                // The GUID is embedded as a hex SQL literal instead of being passed as a
                // parameter.
                string sqlGuidPrefix = particleId.Value.AsHexSqlReady();

                // note. We purposefully add a unary + symbol before the column to turn off index optimization. This is done because
                // once we have solved problems within a particle, it is more effective to not use the index on Particle_Id and instead do a single RTEE pass through
                // the entire table. That is because it is faster to table scan a GUID column that it is to do the work using both rtee and random index walking. This method is about 2-4x faster
                // at final refinement stage of particle displays on moderately sized SEM images
                return $@"
-- note the + symbol in front of the column disables using the index on this column. 
-- Otherwise the query plan incorrectly starts with that index instead of the rtee 

AND
    +mppl.Particle_Id = {sqlGuidPrefix}";
            }

            private static string GenerateSqlQuery(Guid? particleId, int x1, int y1, int x2, int y2, bool populateAllFields)
            {
                // The Guid section and the join go together, because the constraint compares
                // against the mppl alias and has no meaning without the join.
                string sqlGuidSection = GenerateGuidSqlContraint(particleId);

                // only join particle id if we specify it. No need otherwise as the index on PixelClassificationsBounds is already enough to answer the question
                string sqlParticleIdJoin = sqlGuidSection.Any() ? @"
JOIN
    MeasuredPointParticleLookup AS mppl ON mp.Id = mppl.MeasuredPoint_Id " : string.Empty;

                // The first four columns are the same in both lists, so ordinals 0 to 3 are read
                // the same way in RunQueryInternal whichever mode is chosen.
                string selectFieldsClause = populateAllFields ? @"
mp.Id,
pc.GlobalPositionX AS GlobalPositionX, 
pc.GlobalPositionY AS GlobalPositionY, 
mp.IsLongAcquisition AS IsLongAcquisition, 
pc.GlobalRepresentedRegionBounds_MinX AS GlobalRepresentedRegionBounds_MinX, 
pc.GlobalRepresentedRegionBounds_MaxX AS GlobalRepresentedRegionBounds_MaxX, 
pc.GlobalRepresentedRegionBounds_MinY AS GlobalRepresentedRegionBounds_MinY, 
pc.GlobalRepresentedRegionBounds_MaxY AS GlobalRepresentedRegionBounds_MaxY, 
mp.PositionX AS PositionX, 
mp.PositionY AS PositionY, 
mp.RepresentedRegionBounds_MinX AS RepresentedRegionBounds_MinX, 
mp.RepresentedRegionBounds_MaxX AS RepresentedRegionBounds_MaxX, 
mp.RepresentedRegionBounds_MinY AS RepresentedRegionBounds_MinY, 
mp.RepresentedRegionBounds_MaxY AS RepresentedRegionBounds_MaxY, 
pc.AnalysisConfidence AS AnalysisConfidence, 
mp.RepresentedRegionMaskBitfieldLZ4 AS RepresentedRegionMaskBitfieldLZ4, 
pc.CompositionStore AS CompositionStore, 
pc.DominantCompositionalRangeId AS DominantCompositionalRangeId" : @"
mp.Id,
pc.GlobalPositionX AS GlobalPositionX, 
pc.GlobalPositionY AS GlobalPositionY, 
mp.IsLongAcquisition AS IsLongAcquisition";

                // The rtree test treats both rectangles as inclusive. A box with minx 5 and maxX 9
                // matches the range x1=9, x2=20 because 9 >= 9 and 5 <= 20.
                return $@"SELECT {selectFieldsClause}
FROM 
    PixelClassificationsBounds pcb
JOIN 
	MeasuredPoints AS mp ON pcb.id = mp.rowid
JOIN
    PixelClassifications AS pc on pc.Id = mp.Id

{sqlParticleIdJoin}

WHERE

-- these next four parameters are indexed inside a virtual table rtree to provide O(log(N)) rectangle hit-test query performance
    pcb.maxX >= {x1}
AND
    pcb.minx <= {x2}
AND
    pcb.maxy >= {y1}
AND
    pcb.miny <= {y2}

-- optionally add in the GUID Particle ID constraint here
{sqlGuidSection}
";
            }
        }

        /// <summary>
        /// In the position-only path, only GlobalPosition and IsLongAcquisition are set; the other
        /// properties keep their defaults.
        /// </summary>
        private class ClassifiedGrainPoint : IClassifiedGrainPoint
        {
            public bool IsClassified { get; set; }
            public bool IsLongAcquisition { get; set; }
            public SolidSolutionCompositionalRangeId DominantCompositionalRange { get; set; }
            public List<PixelEncodedComposition> Composition { get; set; }
            public Point GlobalPosition { get; set; }
            public Rectangle GlobalRepresentedRegion { get; set; }
            public byte[,,] RepresentedRegionMask { get; set; }
        }

        /// <summary>
        /// Exposes the context owned by the background thread; it is null before setup finishes and
        /// after shutdown.
        /// </summary>
        internal IXRayDbContext RawContext => _xrayDbContext;

        /// <summary>
        /// Returns the classified points of one particle whose represented bounds overlap the
        /// half-open screen box from topLeft to bottomRight. It either returns positions only or
        /// fully decoded points with masks and compositions.
        /// </summary>
        public IReadOnlyList<IClassifiedGrainPoint> GetClassifiedPointsOverlappingBounds(
            Guid particleId,
            Point topLeft,
            Point bottomRight,
            ConcurrentDictionary<Guid, SolidSolutionCompositionalRangeId> solidSolutionLookupCache, 
            GrainSourceXrayLoad xrayType,
            bool populateGlobalPositionOnly,
            CancellationToken cancellationToken)
        {
            // The factory runs its SQL on the raw connection, so it must be open before
            // enumeration starts.
            if (_xrayDbContext.DbConnection.State == ConnectionState.Closed)
            {
                _xrayDbContext.DbConnection.Open();
            }

            var (x1, y1) = (topLeft.X, topLeft.Y);
            // bottomRight is exclusive while the SQL bounds are inclusive. For topLeft (10,20) and
            // bottomRight (30,40), the query covers x 10 to 29 and y 20 to 39.
            var (x2, y2) = (bottomRight.X - 1, bottomRight.Y - 1);

            // Without a caller cache, a fresh one is used, so range lookups are shared only within
            // this call.
            if (solidSolutionLookupCache == null)
            {
                solidSolutionLookupCache =
                    new ConcurrentDictionary<Guid, SolidSolutionCompositionalRangeId>();
            }

            if (populateGlobalPositionOnly)
            {
                // special case for repopulating just a minimal fragment of the screen instead of doing a full data refresh. This is used for some functionality like freeform lasso drawing so an issue is available
                return ClassifiedGrainPointSqlQueryFactory
                    .CreatePositionOnlyQuery(_xrayDbContext, particleId, x1, y1, x2, y2, cancellationToken)
                    .Select(o => new ClassifiedGrainPoint()
                    {
                        GlobalPosition = new Point(o.GlobalPositionX, o.GlobalPositionY),
                        IsLongAcquisition = o.IsLongAcquisition
                    })
                    .ToList();
            }
            else
            {
                // The rows are read one at a time as the foreach enumerates, on the calling
                // thread.
                var queryResult = ClassifiedGrainPointSqlQueryFactory.CreateFullDatabaseQuery(_xrayDbContext, particleId, x1, y1, x2, y2, cancellationToken);

                var backgroundTasksForClassifiedPoints = new List<Task<IClassifiedGrainPoint>>();
                foreach (ClassifiedGrainPointSqlQueryFactory record in queryResult)
                {
                    Guid compositionalRangeId = record.DominantCompositionalRangeId;
                    // A cache miss loads the compositional range through the context. The value is
                    // stored so that later rows with the same Id skip the lookup.
                    if (!solidSolutionLookupCache.TryGetValue(compositionalRangeId, out SolidSolutionCompositionalRangeId typeSafeCompositionalRange))
                    {
                        // This lookup runs on the calling thread before the task starts, so the
                        // tasks themselves never touch the context.
                        typeSafeCompositionalRange = _xrayDbContext.CompositionalRanges.Find(compositionalRangeId).GetTypeSafeId;
                        solidSolutionLookupCache.AddOrUpdate(compositionalRangeId, typeSafeCompositionalRange, (a, b) => typeSafeCompositionalRange);
                    }

                    Rectangle representedRegionInMeasurementTile = record.MeasuredPointTileRegionBounds;
                    // Any positive confidence counts as classified; 0, including a database null,
                    // does not.
                    bool isClassified = record.AnalysisConfidence > 0.0;

                    // Mask decompression and composition decoding run on pool tasks. Each task
                    // captures only values from its own record, so the rows can be decoded in
                    // parallel.
                    backgroundTasksForClassifiedPoints.Add(Task.Run<IClassifiedGrainPoint>(() =>
                    {
                        byte[,,] mask =
                            MeasuredPoint.DecompressMaskAsOpenCvMask(
                                record.RepresentedRegionMaskBitfieldLZ4,
                                representedRegionInMeasurementTile,
                                null);

                        var point = new ClassifiedGrainPoint()
                        {
                            IsClassified = isClassified,
                            DominantCompositionalRange = typeSafeCompositionalRange,
                            Composition =
                                PixelClassification.DecodePixelClassificationCompositionStore(
                                    record.PixelClassificationCompositionStore),

                            GlobalPosition = new Point(record.GlobalPositionX, record.GlobalPositionY),
                            GlobalRepresentedRegion = record.ClassifiedPointGlobalBounds,

                            RepresentedRegionMask = mask,
                            IsLongAcquisition = record.IsLongAcquisition
                        };

                        return point;
                    }));
                }

                var backgroundTasksForClassifiedPointsArray = backgroundTasksForClassifiedPoints.ToArray();
                // WaitAll throws an AggregateException if any decode task failed, so no partial
                // list is returned.
                Task.WaitAll(backgroundTasksForClassifiedPointsArray);

                // Results are taken from the task list in the order rows were read, so the output
                // order matches the query order whatever order the tasks finished in.
                return backgroundTasksForClassifiedPoints.Select(task => task.Result).ToList();
            }
        }
    }
}
