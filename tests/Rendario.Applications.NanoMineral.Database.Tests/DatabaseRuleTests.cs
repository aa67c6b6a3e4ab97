/*
 * Checks the rules that ReadWriteContextManager, ParticleReader and RawSql follow on the sample
 * measurement built by MeasurementDb. Each test makes its own database, so writes in one test
 * never reach another. The checks cover bounds queries with exclusive max edges, the area order
 * and cache of particle pages, rollback of failed grain and element-quant batches, and the column
 * order of the normalized SQL. Some tests write through the manager, the Maps program or raw SQL,
 * then read back through a new manager, reader or connection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Threading;
using Nano.BasicTypes.Models.Particles;
using Nano.Database;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Spectrum;
using Rendario.Applications.NanoMineral.Database.ParticleReading;
using Xunit;

namespace Rendario.Applications.NanoMineral.Database.Tests
{
    /// <summary>
    /// The rules the database jobs rest on, through the context manager, the particle reader and
    /// the raw SQL on the sample measurement: regions of classified points are 10x10 at (10,10) and
    /// (20,10) in particle 1, and 10x30 at (40,10) in particle 2; Max edges are exclusive.
    /// </summary>
    public class DatabaseRuleTests
    {
        private static Grain NewGrain(Guid id, double area = 50)
        {
            // The test grain sits in particle 1 as Quartz at (10,10,5,5), and its second property
            // value is area × 2.65. With the default area of 50, that is 132.5.
            return new Grain(id, MeasurementDb.Particle1, MeasurementDb.Quartz, new Rectangle(10, 10, 5, 5), new GrainProperties(id, area, area * 2.65, false));
        }

        private static void WriteGrains(ReadWriteContextManager manager, params Grain[] grains)
        {
            // The bags are passed by ref, so they are kept in locals. The property and size bags
            // start empty.
            var grainBag = new ConcurrentBag<Grain>(grains);
            var properties = new ConcurrentBag<ParticleMineralProperty>();
            var sizes = new ConcurrentBag<ParticleSizeMetrics>();
            manager.WriteGrainData(ref grainBag, ref properties, new ParticleWeightFactory(), ref sizes);
        }

        [Fact]
        public void Bounds_queries_take_a_regions_last_pixel_but_not_its_edge()
        {
            using (var db = new MeasurementDb())
            using (var manager = new ReadWriteContextManager(db.Factory))
            {
                // Particle 1's regions cover x 10 to 29 and y 10 to 19. (29,19) is its last pixel,
                // and (30,19) is already past the exclusive right edge.
                Assert.Equal(MeasurementDb.Particle1, manager.GetParticleForPosition(Guid.Empty, new Point(29, 19)).Id);
                Assert.Null(manager.GetParticleForPosition(Guid.Empty, new Point(30, 19)));
                // Particle 2's region is 30 high from y 10, so y 39 is its last row and y 40 is
                // outside.
                Assert.Equal(MeasurementDb.Particle2, manager.GetParticleForPosition(Guid.Empty, new Point(40, 39)).Id);
                Assert.Null(manager.GetParticleForPosition(Guid.Empty, new Point(40, 40)));

                // The bottom-right corner is exclusive: ending at x 20 stops before the second region.
                var left = manager.GetClassifiedPointsOverlappingBounds(MeasurementDb.Particle1, new Point(19, 10), new Point(20, 11), null, GrainSourceXrayLoad.AllXrays, true, CancellationToken.None);
                Assert.Equal(new[] { new Point(10, 10) }, left.Select(p => p.GlobalPosition));
                // A start at x 20 lies past the first region's last column of 19, so only the
                // second region is found.
                var right = manager.GetClassifiedPointsOverlappingBounds(MeasurementDb.Particle1, new Point(20, 10), new Point(21, 11), null, GrainSourceXrayLoad.AllXrays, true, CancellationToken.None);
                Assert.Equal(new[] { new Point(20, 10) }, right.Select(p => p.GlobalPosition));

                // FromLTRB(10,10,20,11) ends before x 20, so only the point at x 10 is returned.
                var xrays = manager.FindXraysInsideBounds(Rectangle.FromLTRB(10, 10, 20, 11), false);
                Assert.Equal(new[] { 10 }, xrays.Select(x => x.GlobalPositionX));
                // With the flag set, only the point at x 40 comes back, even though the bounds
                // cover the whole image; the next test shows that point is long-acquisition.
                Assert.Equal(new[] { 40 }, manager.FindXraysInsideBounds(Rectangle.FromLTRB(0, 0, 100, 100), true).Select(x => x.GlobalPositionX));
            }
        }

        [Fact]
        public void Full_point_reads_decode_composition_range_and_classification()
        {
            using (var db = new MeasurementDb())
            using (var manager = new ReadWriteContextManager(db.Factory))
            {
                // With the last argument false, the point is read in full, including its
                // composition and classification.
                var point = manager.GetClassifiedPointsOverlappingBounds(MeasurementDb.Particle2, new Point(0, 0), new Point(100, 100), null, GrainSourceXrayLoad.AllXrays, false, CancellationToken.None).Single();

                Assert.True(point.IsClassified);
                Assert.True(point.IsLongAcquisition);
                Assert.Equal(new Rectangle(40, 10, 10, 30), point.GlobalRepresentedRegion);
                Assert.Equal(MeasurementDb.Quartz, point.DominantCompositionalRange.CompositionalRange.Id);
                Assert.Equal(MeasurementDb.Quartz, point.Composition.Single().CompositionalRangeId);
                // No mask is stored for this point, so the mask reads back as null.
                Assert.Null(point.RepresentedRegionMask);
            }
        }

        [Fact]
        public void Pages_follow_the_area_order_and_reuse_the_cache()
        {
            using (var db = new MeasurementDb())
            {
                var reader = new ParticleReader(db.Factory);

                // Pages are (start, count). Particle 2 comes first by area, so start 1 gives
                // particle 1.
                Assert.Equal(MeasurementDb.Particle1, reader.ReadParticles(1, 1, false, CancellationToken.None).Single().Id);
                var both = reader.ReadParticles(0, 2, false, CancellationToken.None);
                Assert.Equal(new[] { MeasurementDb.Particle2, MeasurementDb.Particle1 }, both.Select(p => p.Id));
                // Reading the same index again returns the very object already held.
                Assert.Same(both[1], reader.ReadParticles(1, 1, false, CancellationToken.None).Single());
                // A start past the two particles gives an empty page, not an exception.
                Assert.Empty(reader.ReadParticles(2, 5, false, CancellationToken.None));
                // A BSE-only read of a particle held with full data hands back what is held.
                Assert.Same(both[0], reader.ReadParticles(0, 1, true, CancellationToken.None).Single());
                // A new reader with nothing held returns a BSE-only particle with no classified
                // pixels.
                Assert.Empty(new ParticleReader(db.Factory).ReadParticles(0, 1, true, CancellationToken.None).Single().ClassifiedPixels);
                // An unknown id throws; no null is returned.
                Assert.Throws<InvalidOperationException>(() => reader.ReadParticle(Guid.NewGuid()));
            }
        }

        [Fact]
        public void Full_reads_after_a_bse_read_follow_the_new_order_with_classified_pixels()
        {
            using (var db = new MeasurementDb())
            {
                var reader = new ParticleReader(db.Factory);
                // Particle 2, the larger, is now held BSE-only at index 0.
                Assert.Equal(MeasurementDb.Particle2, reader.ReadParticles(0, 1, true, CancellationToken.None).Single().Id);

                // Negated areas turn the order round: index 0, read BSE-only, now holds particle 1.
                using (var context = db.Factory.Connect(DbConnectMode.Write))
                {
                    context.DbConnection.Open();
                    // Runs on its own write connection, outside the reader's cache.
                    var command = context.DbConnection.CreateCommand();
                    command.CommandText = "UPDATE ParticleProperties SET PixelAreaIncludingInternalPorosity = -PixelAreaIncludingInternalPorosity";
                    command.ExecuteNonQuery();
                }

                var page = reader.ReadParticles(0, 2, false, CancellationToken.None);
                Assert.Equal(new[] { MeasurementDb.Particle1, MeasurementDb.Particle2 }, page.Select(p => p.Id));
                // Particle 2, held BSE-only, is read again with its classified pixels.
                Assert.All(page, p => Assert.NotEmpty(p.ClassifiedPixels));
            }
        }

        [Fact]
        public void A_failed_grain_batch_writes_nothing()
        {
            using (var db = new MeasurementDb())
            {
                var newGrain = Guid.NewGuid();
                using (var manager = new ReadWriteContextManager(db.Factory))
                {
                    // The second grain repeats a stored grain's id, so the Grains insert fails
                    // after the first one went in; the transaction is not committed.
                    Assert.ThrowsAny<SQLiteException>(() => WriteGrains(manager, NewGrain(newGrain), NewGrain(Guid.Parse("22222222-0000-0000-0000-000000000001"))));
                }

                using (var manager = new ReadWriteContextManager(db.Factory))
                {
                    // The three sample grains remain and the first grain of the failed batch is
                    // absent.
                    var grains = manager.LoadGrainsAndProperties(CancellationToken.None, out _, out _, false);
                    Assert.Equal(3, grains.Count);
                    Assert.DoesNotContain(grains, g => g.Id == newGrain);
                }
            }
        }

        [Fact]
        public void Grain_element_quants_are_replaced_and_a_failed_batch_keeps_the_old_ones()
        {
            using (var db = new MeasurementDb())
            using (var manager = new ReadWriteContextManager(db.Factory))
            {
                var grain = Guid.Parse("22222222-0000-0000-0000-000000000001");
                // Counts through a separate read-only connection, so only rows committed to the
                // database are seen.
                Func<long> count = () =>
                {
                    using (var context = db.Factory.Connect(DbConnectMode.ReadOnly))
                    {
                        context.DbConnection.Open();
                        var command = context.DbConnection.CreateCommand();
                        command.CommandText = "SELECT COUNT(*) FROM GrainElementQuant";
                        return (long)command.ExecuteScalar();
                    }
                };

                manager.WriteBatchGrainElementQuant(new[] { new GrainElementQuant(grain, 26, 30.4), new GrainElementQuant(grain, 29, 34.6) });
                manager.WriteBatchGrainElementQuant(new[] { new GrainElementQuant(grain, 14, 46.7) });
                // The count covers the whole table. A result of 1 means the second batch replaced
                // the grain's two rows and the sample holds no other rows.
                Assert.Equal(1, count());

                // The old rows are deleted inside the batch's transaction, so a failed batch keeps them.
                Assert.ThrowsAny<SQLiteException>(() => manager.WriteBatchGrainElementQuant(new[] { new GrainElementQuant(grain, 8, 1), new GrainElementQuant(grain, 8, 2) }));
                Assert.Equal(1, count());
                // The readers stopped for the write start again after it failed.
                Assert.Equal(2, manager.GetGrainsForParticle(MeasurementDb.Particle1, new Rectangle(10, 10, 20, 10)).Count);
            }
        }

        [Fact]
        public void Reads_after_a_write_see_the_written_grains()
        {
            using (var db = new MeasurementDb())
            using (var manager = new ReadWriteContextManager(db.Factory))
            {
                // With the last argument true, only grain ...03 and the single Quartz range are
                // returned, together with the sample's description.
                var grains = manager.LoadGrainsAndProperties(CancellationToken.None, out var ranges, out string description, true);
                Assert.Equal(Guid.Parse("22222222-0000-0000-0000-000000000003"), grains.Single().Id);
                Assert.Equal(MeasurementDb.Quartz, ranges.Single().Key);
                Assert.Equal("Copper ore, size fraction 1", description);

                WriteGrains(manager, NewGrain(Guid.NewGuid()));

                // The three sample grains plus the one just written make 4.
                Assert.Equal(4, manager.LoadGrainsAndProperties(CancellationToken.None, out _, out _, false).Count);
                // The rectangle covers both of particle 1's regions, so it holds the two sample
                // grains plus the new grain at (10,10,5,5).
                Assert.Equal(3, manager.GetGrainsForParticle(MeasurementDb.Particle1, new Rectangle(10, 10, 20, 10)).Count);
                // The new grain ends at x 15, left of this rectangle, so the count is 2.
                Assert.Equal(2, manager.GetGrainsForParticle(MeasurementDb.Particle1, new Rectangle(20, 15, 5, 5)).Count);
            }
        }

        [Fact]
        public void All_particles_read_by_raw_sql_with_their_fragments()
        {
            using (var db = new MeasurementDb())
            {
                var reader = new ParticleReader(db.Factory);
                // Before the weights job has run, the call with its second argument true finds
                // nothing; after the job it finds both particles.
                Assert.Empty(reader.ReadAllParticlesAndDetachFromContext(int.MaxValue, true));

                var particles = reader.ReadAllParticlesAndDetachFromContext();
                Assert.Equal(new[] { MeasurementDb.Particle1, MeasurementDb.Particle2 }, particles.Select(p => p.Id).OrderBy(id => id));
                var particle = particles.Single(p => p.Id == MeasurementDb.Particle1);
                // Particle 1's bounds are 20×10, which matches the area of 200.
                Assert.Equal(new Rectangle(10, 10, 20, 10), particle.RegionBounds);
                Assert.Equal(200, particle.PropertyData.PixelAreaIncludingInternalPorosity);
                // BSE is indexed [y, x], so [9,19] is the last pixel of the 10-row, 20-column
                // fragment.
                Assert.Equal(180, particle.ParticleFragments.Single().BSEData.BSE[9, 19]);
                // A first argument of 1 limits the read to a single particle.
                Assert.Single(reader.ReadAllParticlesAndDetachFromContext(1));

                db.Maps("weights");
                Assert.Equal(2, reader.ReadAllParticlesAndDetachFromContext(int.MaxValue, true).Count);
            }
        }

        [Fact]
        public void Normalized_sql_gives_the_columns_in_the_order_its_reader_takes_them()
        {
            using (var db = new MeasurementDb())
            using (var context = db.Factory.Connect(DbConnectMode.ReadOnly))
            {
                context.DbConnection.Open();
                var command = context.DbConnection.CreateCommand();
                // The columns are read by position: 0 is a rate, 1 to 4 are region left, top,
                // right and bottom, 5 and 6 are the tile, and 9 is the mask, which may be null.
                command.CommandText = RawSql.NormalizedSql;
                var rows = new List<(double Rate, Rectangle Region, Point Tile, bool HasMask)>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add((reader.GetDouble(0),
                            Rectangle.FromLTRB(reader.GetInt32(1), reader.GetInt32(2), reader.GetInt32(3), reader.GetInt32(4)),
                            new Point(reader.GetInt32(5), reader.GetInt32(6)),
                            !DBNull.Value.Equals(reader[9])));
                    }
                }

                // Three rows come back, one per classified point in the sample.
                Assert.Equal(3, rows.Count);
                var first = rows.Single(r => r.Region == new Rectangle(10, 10, 10, 10));
                // The rate is compared to 9 decimal places.
                Assert.Equal((0.012 - 0.010) / 0.012, first.Rate, 9);
                Assert.Equal(new Point(0, 0), first.Tile);
                Assert.False(first.HasMask);
                Assert.Contains(rows, r => r.Region == new Rectangle(40, 10, 10, 30));
            }
        }
    }
}
