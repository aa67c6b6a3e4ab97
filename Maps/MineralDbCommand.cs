/*
 * Runs one verb against the mineral results in a folder's measurement database and prints what it
 * finds. Run builds the context factory from the folder, picks the verb by name and argument
 * count, and hands the factory to one handler. Each handler opens and disposes its own contexts
 * and connection managers. WriteGrains needs the schema that Create migrates to. It saves its
 * context records in one SaveChanges, then writes grains, mineral properties and size metrics
 * through ReadWriteContextManager. The read verbs, Modal and Weights read back records of those
 * kinds. Failures other than argument errors become a one-line message and exit code 1.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Nano.BasicTypes.Models.Particles;
using Nano.BasicTypes.Models.Recipe;
using Nano.Database;
using Nano.Utils.Common;
using Nano.Utils.Common.Geometry;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Reports;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.Database.ParticleReading;

namespace Maps
{
    /// <summary>
    /// <c>Maps mineral-db &lt;db-folder&gt; &lt;verb&gt; [args]</c>: jobs of the mineral results database (019) on
    /// the measurement database of a folder. create: a new database from the schema; write-grains: the
    /// tile set, ranges, particles and classified points of a plain file through the context, then its
    /// grains through WriteGrainData and the batch writers; particles, particle, at, xrays: read back
    /// through ParticleReader and the context manager; modal, weights: write the bulk modal mineralogy or
    /// the particle weight summary and read it back.
    /// </summary>
    internal static class MineralDbCommand
    {
        private const int ParticlesPerPage = 10;

        /// <summary>
        /// The xrays verb takes both x values before both y values; Run reorders them into left,
        /// top, right, bottom.
        /// </summary>
        public static string Usage => "<db-folder> create | write-grains <file> | particles [page] | particle <id> | at <x> <y> | xrays <minX> <maxX> <minY> <maxY> | modal | weights";

        /// <summary>
        /// args[0] is the folder, args[1] the verb and the rest the verb's own arguments. An
        /// ArgumentException, from too few arguments or from a verb whose when guard fails,
        /// propagates to the caller instead of being printed.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                throw new ArgumentException("mineral-db needs a database folder and a verb.");
            }

            // Made before the try, so a failure to create the factory propagates rather than
            // becoming exit code 1.
            var factory = new XRayDbContextFactoryFactory().CreateFactoryForMeasurementDb(args[0], null);
            string[] rest = args.Skip(2).ToArray();
            try
            {
                switch (args[1])
                {
                    case "create":
                        return Create(factory);
                    // The when guards check only how many arguments there are. An unparsable
                    // number or GUID throws FormatException or OverflowException, which are not
                    // ArgumentExceptions, so the catch below prints them.
                    case "write-grains" when rest.Length == 1:
                        return WriteGrains(factory, rest[0]);
                    case "particles" when rest.Length <= 1:
                        // With no page argument the first page, 0, is shown.
                        return Particles(factory, rest.Length == 1 ? Int(rest[0]) : 0);
                    case "particle" when rest.Length == 1:
                        return ParticleById(factory, Guid.Parse(rest[0]));
                    case "at" when rest.Length == 2:
                        return At(factory, new Point(Int(rest[0]), Int(rest[1])));
                    case "xrays" when rest.Length == 4:
                        // FromLTRB wants left, top, right, bottom, hence the order 0, 2, 1, 3:
                        // "xrays 0 100 10 50" gives the rectangle from (0, 10) to (100, 50), 100
                        // wide and 40 high.
                        return Xrays(factory, Rectangle.FromLTRB(Int(rest[0]), Int(rest[2]), Int(rest[1]), Int(rest[3])));
                    case "modal" when rest.Length == 0:
                        return Modal(factory);
                    case "weights" when rest.Length == 0:
                        return Weights(factory);
                    default:
                        throw new ArgumentException($"mineral-db: unknown verb or wrong arguments '{string.Join(" ", args.Skip(1))}'.");
                }
            }
            catch (Exception ex) when (!(ex is ArgumentException))
            {
                // GetBaseException reaches the innermost exception, which is added in parentheses
                // only when it differs from the outer one; newlines are replaced so the report
                // stays on one line.
                var cause = ex.GetBaseException();
                Console.WriteLine((cause == ex ? $"{ex.GetType().Name}: {ex.Message}" : $"{ex.GetType().Name}: {ex.Message} ({cause.GetType().Name}: {cause.Message})").Replace(Environment.NewLine, " "));
                return 1;
            }
        }

        /// <summary>
        /// Both parsers use the invariant culture, so "0.5" in the arguments or the input file
        /// means one half whatever the machine's locale.
        /// </summary>
        private static int Int(string value) => int.Parse(value, CultureInfo.InvariantCulture);

        private static double Double(string value) => double.Parse(value, CultureInfo.InvariantCulture);

        private static int Create(IXRayDbContextFactory factory)
        {
            // Brings the folder's database to the latest schema first; the read-only connection
            // then reports its file name, that version and the tile set count.
            factory.MigrateToLatest();
            using (var db = factory.Connect(DbConnectMode.ReadOnly))
            {
                Console.WriteLine($"measurement database {db.DbConnection.GetXrayFilenameForDbConnection()} at schema version {XRayDbContextFactory.SchemaVersion}: {db.TileSets.Count()} tile set(s)");
            }
            return 0;
        }

        /// <summary>
        /// Plays the acquisition and classification stages: the file's tile set, ranges, particles (one
        /// fragment each, its BSE image one grey level) and classified points go in through the
        /// context; its grains with their modal records and associations, and each particle's area per
        /// range, go through WriteGrainData. The lines (blank-separated; a line starting with # is a comment):
        /// <code>
        /// tileset &lt;pixel-size-µm&gt; &lt;background-bse&gt; &lt;description…&gt;
        /// range &lt;id&gt; &lt;#RRGGBB&gt; &lt;name&gt;
        /// particle &lt;id&gt; &lt;minX&gt; &lt;minY&gt; &lt;maxX&gt; &lt;maxY&gt; &lt;bse-grey&gt;
        /// point &lt;particle-id&gt; &lt;x&gt; &lt;y&gt; &lt;width&gt; &lt;height&gt; &lt;range-id&gt; &lt;confidence&gt; &lt;live-time&gt; &lt;real-time&gt; [long]
        /// grain &lt;id&gt; &lt;particle-id&gt; &lt;range-id&gt; &lt;minX&gt; &lt;minY&gt; &lt;maxX&gt; &lt;maxY&gt; &lt;pixel-area&gt; &lt;weight&gt; [long]
        /// association &lt;id&gt; &lt;grain-id&gt; &lt;range-id&gt; &lt;shared-perimeter&gt;
        /// </code>
        /// A point's represented region has the point at its top-left corner; the stitched image is
        /// one tile, so global and tile positions are the same. Max values are exclusive.
        /// </summary>
        private static int WriteGrains(IXRayDbContextFactory factory, string file)
        {
            // Each line becomes its fields, split on runs of spaces and tabs. Lines with no fields
            // and lines whose first field starts with # are dropped before any parsing.
            var lines = File.ReadAllLines(file)
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => f.Length > 0 && !f[0].StartsWith("#"))
                .ToList();
            // Ranges and particles are kept by id as the context returns them. Points look up
            // their range here, so a range line must come before any point that uses it, or the
            // indexer throws KeyNotFoundException.
            var ranges = new Dictionary<Guid, CompositionalRange>();
            var particles = new Dictionary<Guid, Particle>();
            // Grains are only collected and never added to the context; they reach the database
            // through WriteGrainData after SaveChanges. Associations find their grain here, so a
            // grain line must come before its associations.
            var grains = new Dictionary<Guid, Grain>();
            int points = 0, associations = 0;

            // All context records of the file go in through this one write context and are saved
            // together by the single SaveChanges after the loop. An exception on any line leaves
            // the using before SaveChanges, so none of them are stored.
            using (var db = (XRayDbContext)factory.Connect(DbConnectMode.Write))
            {
                // Particles read tileSet.Id, so a tileset line must come before the first particle
                // line, or the null tile set throws NullReferenceException. A second tileset line
                // adds another tile set, and later particles use the latest one.
                TileSet tileSet = null;
                foreach (var f in lines)
                {
                    switch (f[0])
                    {
                        case "tileset":
                            // The pixel size f[1] is passed in two positions and f[2] is the
                            // background BSE level; every word after them becomes the description.
                            tileSet = new TileSet(Guid.NewGuid(), new SystemConfiguration("SEM", "EDS", 15), Double(f[1]), 0.13, Double(f[1]), Double(f[2]), 1, 1, 0, 0, 0, 0, 0)
                            {
                                Description = string.Join(" ", f.Skip(3))
                            };
                            db.TileSets.Add(tileSet);
                            break;
                        case "range":
                            // The colour field goes through GetCommonColor, and the name is every
                            // word after it, so names may contain spaces.
                            ranges[Guid.Parse(f[1])] = db.CompositionalRanges.Add(new CompositionalRange(Guid.Parse(f[1]), string.Join(" ", f.Skip(3)), Nano.Utils.Common.ColorHelpers.ColorExtensions.GetCommonColor(f[2])));
                            break;
                        case "particle":
                            // Max values are exclusive, so "particle <id> 0 0 10 20 <grey>" gives
                            // a 10 by 20 box. That makes area 200, perimeter 2 × (10 + 20) = 60,
                            // ESD 2√(200/π) ≈ 15.96 and centroid (5, 10).
                            var bounds = Rectangle.FromLTRB(Int(f[2]), Int(f[3]), Int(f[4]), Int(f[5]));
                            double area = bounds.Width * bounds.Height;
                            var particle = Particle.CreateParticleFromRawDatabaseRead(Guid.Parse(f[1]), tileSet.Id, bounds.Left, bounds.Top, bounds.Right, bounds.Bottom,
                                area, area, 2 * (bounds.Width + bounds.Height), 2 * Math.Sqrt(area / Math.PI), null, "", new PointDouble(bounds.Left + bounds.Width / 2.0, bounds.Top + bounds.Height / 2.0));
                            // The BSE array is indexed [row, column], height by width, and every
                            // pixel gets the same grey byte; a grey above 255 makes byte.Parse
                            // throw OverflowException.
                            var bse = new byte[bounds.Height, bounds.Width];
                            for (int y = 0; y < bounds.Height; y++)
                                for (int x = 0; x < bounds.Width; x++)
                                    bse[y, x] = byte.Parse(f[6], CultureInfo.InvariantCulture);
                            // The single fragment covers the whole particle box and stores the BSE
                            // image through GZip.Zip. Its properties reuse the particle's area,
                            // perimeter and ESD, with a centroid of (0, 0).
                            particle.ParticleFragments.Add(new ParticleFragment(Guid.NewGuid(), particle, bounds,
                                new ParticleProperties(area, area, particle.PropertyData.PerimeterLength, particle.PropertyData.ESD, null, "", new PointDouble(0, 0)), null, GZip.Zip(bse)));
                            particles[particle.Id] = db.ParticlesWithBackground.Add(particle);
                            break;
                        case "point":
                            // The represented region is anchored at the point's position: a point
                            // at 4 6 with size 2 3 covers x 4–5 and y 6–8.
                            var position = new Point(Int(f[2]), Int(f[3]));
                            var region = new Rectangle(position, new Size(Int(f[4]), Int(f[5])));
                            // The running count of points is passed, so the first point line gets
                            // 0 and the second 1; f[8] and f[9] are the live and real times.
                            var measuredPoint = MeasuredPoint.CreateNew(new Point(0, 0), position, region, null, null, points, Double(f[8]), Double(f[9]));
                            // Only an eleventh field that is exactly "long" marks a long
                            // acquisition; any other extra field is ignored.
                            measuredPoint.IsLongAcquisition = f.Length > 10 && f[10] == "long";
                            var range = ranges[Guid.Parse(f[6])];
                            db.Set<MeasuredPoint>().Add(measuredPoint);
                            // Each point is classified wholly to its one range: a single
                            // composition entry of concentration 1.0 for that range, with the
                            // confidence from f[7].
                            db.Set<PixelClassification>().Add(new PixelClassification(measuredPoint, position, region, Double(f[7]), range,
                                new[] { new PixelEncodedComposition(range.Id, 1.0) }));
                            // Two lookups index the point: one by position for spatial queries and
                            // one by the particle id from f[1], which is not checked against the
                            // particles read so far.
                            db.PixelClassificationLookup.Add(new PixelClassificationSpatialLookup(measuredPoint, position));
                            db.MeasuredPointParticleLookup.Add(new MeasuredPointParticleLookup(measuredPoint.Id, Guid.Parse(f[1])));
                            points++;
                            break;
                        case "grain":
                            var grainId = Guid.Parse(f[1]);
                            var rangeId = Guid.Parse(f[3]);
                            // Bounds follow the same exclusive-max rule as particles. f[8] is the
                            // pixel area, f[9] the weight, and an eleventh field "long" sets the
                            // long flag.
                            var grain = new Grain(grainId, Guid.Parse(f[2]), rangeId, Rectangle.FromLTRB(Int(f[4]), Int(f[5]), Int(f[6]), Int(f[7])),
                                new GrainProperties(grainId, Double(f[8]), Double(f[9]), f.Length > 10 && f[10] == "long"));
                            // Each grain gets one modal record for its own range, carrying its
                            // full pixel area.
                            grain.ModalMinRecords.Add(new ModalMinRecord(grainId, rangeId, Double(f[8])));
                            grains[grainId] = grain;
                            break;
                        case "association":
                            // The association goes on the grain named in f[2]; f[3] is the other
                            // range and f[4] the shared perimeter.
                            grains[Guid.Parse(f[2])].Associations.Add(new GrainAssociation(Guid.Parse(f[1]), Guid.Parse(f[2]), Guid.Parse(f[3]), Double(f[4])));
                            associations++;
                            break;
                        default:
                            // Run catches this FormatException, prints it and returns exit code 1.
                            throw new FormatException($"unknown record '{f[0]}'");
                    }
                }
                db.SaveChanges();
            }

            var grainsToWrite = new ConcurrentBag<Grain>(grains.Values);
            // Mineral properties sum the grains per particle and range. Two grains of one particle
            // and range, with areas 30 and 12 and weights 0.5 and 0.2, give one property of area
            // 42 and weight 0.7.
            var mineralProperties = new ConcurrentBag<ParticleMineralProperty>(grains.Values
                .GroupBy(g => new { g.ParticleId, g.CompositionalRangeId })
                .Select(g => new ParticleMineralProperty(g.Key.ParticleId, g.Key.CompositionalRangeId, g.Sum(x => x.Properties.PixelArea), g.Sum(x => x.Properties.Weight))));
            // Counted before WriteGrainData, because the bags are passed by ref and the call may
            // replace the variables.
            int mineralPropertyCount = mineralProperties.Count;
            // Each particle's size metric is its pixel area including internal porosity, taken
            // from the particle objects built above.
            var sizeMetrics = new ConcurrentBag<ParticleSizeMetrics>(particles.Values.Select(p => new ParticleSizeMetrics(p.Id, p.PropertyData.PixelAreaIncludingInternalPorosity)));
            using (var manager = new ReadWriteContextManager(factory))
            {
                // Runs after the write context is disposed, through its own connection manager,
                // with a newly made ParticleWeightFactory.
                manager.WriteGrainData(ref grainsToWrite, ref mineralProperties, new ParticleWeightFactory(), ref sizeMetrics);
            }

            // The counts come from the in-memory dictionaries and are not read back from the
            // database.
            Console.WriteLine($"wrote {ranges.Count} compositional range(s), {particles.Count} particle(s) with {particles.Values.Sum(p => p.ParticleFragments.Count)} fragment(s), {points} classified point(s)");
            Console.WriteLine($"wrote {grains.Count} grain(s) with {grains.Values.Sum(g => g.ModalMinRecords.Count)} modal record(s) and {associations} association(s), {mineralPropertyCount} particle mineral propert(ies)");
            return 0;
        }

        /// <summary>
        /// The reader is made first: it reads the tile set, so a missing database or one without a
        /// tile set is reported before anything else.
        /// </summary>
        private static ParticleReader OpenReader(IXRayDbContextFactory factory)
        {
            var reader = new ParticleReader(factory);
            // Prints the reader's totals and BSE resolution; Modal also uses that resolution to
            // turn pixels into square microns.
            Console.WriteLine($"{reader.TotalParticles} particle(s), {reader.TotalRejectedParticles} rejected; BSE {reader.BseResolutionMicronsPerPixel} µm/pixel");
            return reader;
        }

        /// <summary>
        /// Fragment BSE arrays are [height, width], so GetLength(1) is the width and GetLength(0)
        /// the height. The mean runs over the whole flattened array, so a fragment written by
        /// WriteGrains shows its single grey level.
        /// </summary>
        private static void Print(ParticleData data)
        {
            Console.WriteLine($"particle {data.Id}: {data.Status}, {data.Size.Width}x{data.Size.Height}, {data.Fragments.Count} fragment(s), {data.ClassifiedPixels.Count} classified point(s)");
            foreach (var fragment in data.Fragments)
                Console.WriteLine($"  fragment at {fragment.Bounds}: BSE {fragment.Bse.GetLength(1)}x{fragment.Bse.GetLength(0)}, mean grey {fragment.Bse.Cast<byte>().Average(b => b):0.#}");
            foreach (var pixel in data.ClassifiedPixels)
                Console.WriteLine($"  point at {pixel.Position}: colour #{pixel.Colour.R:X2}{pixel.Colour.G:X2}{pixel.Colour.B:X2}, region {pixel.RepresentedRegion}");
        }

        private static int Particles(IXRayDbContextFactory factory, int page)
        {
            var reader = OpenReader(factory);
            // Skips page × 10 particles and asks for the next ten: page 2 starts at particle 20.
            var particles = reader.ReadParticles(page * ParticlesPerPage, ParticlesPerPage, false, CancellationToken.None);
            Console.WriteLine($"page {page}: {particles.Count} particle(s), largest first");
            foreach (var data in particles)
                Print(data);
            return 0;
        }

        private static int ParticleById(IXRayDbContextFactory factory, Guid id)
        {
            // The reader is opened for its checks and header line before the manager. After the
            // manager is disposed it is used again to print the particle's fragments and points.
            var reader = OpenReader(factory);
            using (var manager = new ReadWriteContextManager(factory))
            {
                var particle = manager.LookupParticle(id);
                // An unknown id is reported with exit code 1 rather than as an exception.
                if (particle == null)
                {
                    Console.WriteLine($"no particle {id}");
                    return 1;
                }
                Console.WriteLine($"particle {particle.Id}: bounds {particle.RegionBounds}, tile set {particle.TilesetId}");
                // Grains are looked up by particle id and the particle's own bounds; each grain's
                // bounds are rebuilt from its stored min and max values.
                foreach (var grain in manager.GetGrainsForParticle(id, particle.RegionBounds))
                    Console.WriteLine($"  grain {grain.Id}: bounds {Rectangle.FromLTRB(grain.RegionBounds_MinX, grain.RegionBounds_MinY, grain.RegionBounds_MaxX, grain.RegionBounds_MaxY)}, area {grain.Properties.PixelArea}, weight {grain.Properties.Weight}");
            }
            Print(reader.ReadParticle(id));
            return 0;
        }

        private static int At(IXRayDbContextFactory factory, Point position)
        {
            // Opened only for its checks and header line; the reader itself is not kept.
            OpenReader(factory);
            using (var manager = new ReadWriteContextManager(factory))
            {
                // A position with no particle is reported with exit code 1.
                var particle = manager.GetParticleForPosition(Guid.Empty, position);
                if (particle == null)
                {
                    Console.WriteLine($"no classified point at {position}");
                    return 1;
                }
                Console.WriteLine($"particle {particle.Id} at {position}");
                // The query box is the single pixel at the position: (5, 7) gives the box from (5,
                // 7) to (6, 8).
                var points = manager.GetClassifiedPointsOverlappingBounds(particle.Id, position, position + new Size(1, 1), null, GrainSourceXrayLoad.AllXrays, false, CancellationToken.None);
                foreach (var point in points)
                {
                    // The cast expects the dominant range to be a CompositionalRange; any other
                    // type throws InvalidCastException, which Run prints.
                    var range = (CompositionalRange)point.DominantCompositionalRange.CompositionalRange;
                    Console.WriteLine($"  point {point.GlobalPosition}: region {point.GlobalRepresentedRegion}, {(point.IsClassified ? "classified" : "unclassified")} as {range.Name}, composition {string.Join(", ", point.Composition.Select(c => $"{c.CompositionalRangeId}={c.Concentration}"))}{(point.IsLongAcquisition ? ", long count" : "")}");
                }
            }
            return 0;
        }

        private static int Xrays(IXRayDbContextFactory factory, Rectangle bounds)
        {
            OpenReader(factory);
            using (var manager = new ReadWriteContextManager(factory))
            {
                // Lists the raw X-ray records inside the rectangle, with their spectrum ids, live
                // and real times and long-count flag.
                var xrays = manager.FindXraysInsideBounds(bounds, false);
                Console.WriteLine($"{xrays.Count} X-ray(s) inside {bounds}");
                foreach (var xray in xrays)
                    Console.WriteLine($"  ({xray.GlobalPositionX}, {xray.GlobalPositionY}): spectrum {xray.RawSpectrumId}, live {xray.LiveTime} s, real {xray.RealTime} s{(xray.WasLongAcquistion ? ", long count" : "")}");

                // The rtree: the classified regions of each particle that overlap the bounds.
                foreach (var particle in manager.LoadAllParticlesAndProperties().Where(p => p.RegionBounds.IntersectsWith(bounds)))
                {
                    // Rectangle.IntersectsWith needs an overlap of at least one pixel, so a
                    // particle whose box only touches the edge of the bounds is skipped. The query
                    // then covers the whole bounds.
                    var points = manager.GetClassifiedPointsOverlappingBounds(particle.Id, bounds.Location, new Point(bounds.Right, bounds.Bottom), null, GrainSourceXrayLoad.AllXrays, true, CancellationToken.None);
                    Console.WriteLine($"particle {particle.Id}: {points.Count} classified region(s) overlap: {string.Join(" ", points.Select(p => $"({p.GlobalPosition.X}, {p.GlobalPosition.Y})"))}");
                }
            }
            return 0;
        }

        /// <summary>
        /// The bulk modal mineralogy: each compositional range's grain area in square microns.
        /// </summary>
        private static int Modal(IXRayDbContextFactory factory)
        {
            var reader = OpenReader(factory);
            using (var manager = new ReadWriteContextManager(factory))
            {
                // Grains come with a lookup from range id to range and with the database
                // description; the grains of each range are summed below.
                var grains = manager.LoadGrainsAndProperties(CancellationToken.None, out var rangeLookup, out string description, false);
                // Pixels become square microns through the squared BSE resolution: at 0.5 µm per
                // pixel each pixel is 0.25 µm², so 1200 pixels of a range give 300 µm².
                double squareMicronsPerPixel = reader.BseResolutionMicronsPerPixel * reader.BseResolutionMicronsPerPixel;
                var bulk = grains.GroupBy(g => g.CompositionalRangeId)
                    .ToDictionary(g => rangeLookup[g.Key], g => new VolumeWeight(g.Sum(x => x.Properties.PixelArea) * squareMicronsPerPixel));
                // The bulk result is saved against the first tile set, read through its own short
                // read-only connection.
                Guid tileSetId;
                using (var db = factory.Connect(DbConnectMode.ReadOnly))
                {
                    tileSetId = db.TileSets.First().Id;
                }
                manager.SaveBulkModalMineralogy(tileSetId, bulk);
                Console.WriteLine($"{description}: bulk modal mineralogy of {grains.Count} grain(s) saved");
            }

            using (var db = factory.Connect(DbConnectMode.ReadOnly))
            {
                // Names are looked up by range id for the read-back, and the records are printed
                // in ascending order of area, each with its region number.
                var names = db.CompositionalRanges.ToDictionary(r => r.Id, r => r.Name);
                foreach (var record in db.RoiModalMinRecords.Include(r => r.RegionOfInterest).OrderBy(r => r.AreaMicronsSquare))
                    Console.WriteLine($"  region {record.RegionOfInterest.RoiNumber}: {names[record.CompositionalRangeId]} {record.AreaMicronsSquare} µm²");
            }
            return 0;
        }

        /// <summary>
        /// Each particle's weight summary from its grains and its measured area, written and read
        /// back with the particles.
        /// </summary>
        private static int Weights(IXRayDbContextFactory factory)
        {
            // Opened only for its checks and header line.
            OpenReader(factory);
            using (var manager = new ReadWriteContextManager(factory))
            {
                var grains = manager.LoadGrainsAndProperties(CancellationToken.None, out _, out _, false);
                var particles = manager.LoadAllParticlesAndProperties();
                var weightFactory = new ParticleWeightFactory();
                // The weight factory gets every grain and each particle's area including internal
                // porosity. It makes the composition properties that are written as the summary.
                weightFactory.AddGrainsWithProperties(grains, particles.Select(p => new ParticleSizeMetrics(p.Id, p.PropertyData.PixelAreaIncludingInternalPorosity)));
                manager.WriteParticleWeightSummary(weightFactory.CreateParticleCompositionProperties());
            }

            using (var db = factory.Connect(DbConnectMode.ReadOnly))
            {
                // Only particles that have a composition property are printed, with their area,
                // weight and density to three decimals.
                foreach (var particle in db.ParticlesWithProperties().Where(p => p.CompositionProperty != null))
                    Console.WriteLine($"particle {particle.Id}: area {particle.CompositionProperty.PixelArea}, weight {particle.CompositionProperty.Weight}, density {particle.CompositionProperty.Density:0.###}");
            }
            return 0;
        }
    }
}
