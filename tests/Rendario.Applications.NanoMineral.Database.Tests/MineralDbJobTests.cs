/*
 * Runs each "Maps mineral-db" job on a temporary database and checks its exit code and printed
 * lines. A code of 0 means success. The missing particle, position and database cases expect 1.
 * Most tests start from the sample data that MeasurementDb writes; the create, write-grains and
 * missing-database tests start from an empty folder.
 */
using System.IO;
using Xunit;

namespace Rendario.Applications.NanoMineral.Database.Tests
{
    /// <summary>
    /// One test per job of <c>Maps mineral-db</c>, run through the program's start on a temporary
    /// database that the sample file fills.
    /// </summary>
    public class MineralDbJobTests
    {
        [Fact]
        public void Create_makes_an_empty_database_from_the_schema()
        {
            using (var db = new MeasurementDb(withSampleGrains: false))
            {
                var (code, output) = db.Maps("create");

                Assert.Equal(0, code);
                // A new database reports schema version 1 and no tile sets, and the file is
                // XRayData.db in the folder.
                Assert.Contains("at schema version 1: 0 tile set(s)", output);
                Assert.True(File.Exists(Path.Combine(db.Folder, "XRayData.db")));
            }
        }

        [Fact]
        public void Write_grains_writes_particles_points_and_grains()
        {
            using (var db = new MeasurementDb(withSampleGrains: false))
            {
                db.Maps("create");
                var (code, output) = db.Maps("write-grains", MeasurementDb.Data("grains.txt"));

                Assert.Equal(0, code);
                // The counts match the sample grains file: 2 particles, 3 classified points and 3
                // grains.
                Assert.Contains("wrote 2 compositional range(s), 2 particle(s) with 2 fragment(s), 3 classified point(s)", output);
                Assert.Contains("wrote 3 grain(s) with 3 modal record(s) and 2 association(s), 3 particle mineral propert(ies)", output);
            }
        }

        [Fact]
        public void Particles_are_read_by_page_largest_first()
        {
            using (var db = new MeasurementDb())
            {
                var (code, output) = db.Maps("particles");

                Assert.Equal(0, code);
                Assert.Contains("2 particle(s), 0 rejected; BSE 0.5 µm/pixel", output);
                // Particle 2 (10x30) must be printed before particle 1 (20x10), so the larger
                // comes first.
                Assert.True(output.IndexOf("particle 11111111-0000-0000-0000-000000000002: None, 10x30") < output.IndexOf("particle 11111111-0000-0000-0000-000000000001: None, 20x10"));
                Assert.Contains("  fragment at {X=0,Y=0,Width=20,Height=10}: BSE 20x10, mean grey 180", output);
                // Coordinates are relative to the particle, whose bounds start at (10,10), so the
                // region at global (20,10) prints as (10,0).
                Assert.Contains("  point at {X=10,Y=0}: colour #C0C0C0, region {X=10,Y=0,Width=10,Height=10}", output);
                // Page "1" starts after the two particles, so it is empty.
                Assert.Contains("page 1: 0 particle(s)", db.Maps("particles", "1").Output);
            }
        }

        [Fact]
        public void Particle_is_read_by_id_with_its_grains_and_a_missing_id_is_reported()
        {
            using (var db = new MeasurementDb())
            {
                var (code, output) = db.Maps("particle", MeasurementDb.Particle1.ToString());

                Assert.Equal(0, code);
                Assert.Contains("particle 11111111-0000-0000-0000-000000000001: bounds {X=10,Y=10,Width=20,Height=10}", output);
                // The weight of 265 is the area of 100 × 2.65.
                Assert.Contains("  grain 22222222-0000-0000-0000-000000000002: bounds {X=20,Y=10,Width=10,Height=10}, area 100, weight 265", output);
                Assert.Contains("2 classified point(s)", output);

                var missing = db.Maps("particle", "11111111-0000-0000-0000-000000000009");
                // A missing particle id is reported with exit code 1.
                Assert.Equal(1, missing.Code);
                Assert.Contains("no particle 11111111-0000-0000-0000-000000000009", missing.Output);
            }
        }

        [Fact]
        public void At_finds_the_particle_and_classified_point_of_a_position()
        {
            using (var db = new MeasurementDb())
            {
                // (15,12) lies in particle 1's first region, at (10,10,10,10).
                var (code, output) = db.Maps("at", "15", "12");

                Assert.Equal(0, code);
                Assert.Contains("particle 11111111-0000-0000-0000-000000000001 at {X=15,Y=12}", output);
                Assert.Contains("  point {X=10,Y=10}: region {X=10,Y=10,Width=10,Height=10}, classified as Chalcopyrite, composition aaaaaaaa-0000-0000-0000-000000000001=1", output);
                // (5,5) lies in no particle, so the exit code is 1.
                Assert.Equal(1, db.Maps("at", "5", "5").Code);
            }
        }

        [Fact]
        public void Xrays_inside_bounds_and_the_regions_the_rtree_finds()
        {
            using (var db = new MeasurementDb())
            {
                // The arguments are left, right, top and bottom: 10, 50, 10, 20 gives the
                // rectangle at (10,10) with width 40 and height 10.
                var (code, output) = db.Maps("xrays", "10", "50", "10", "20");

                Assert.Equal(0, code);
                Assert.Contains("3 X-ray(s) inside {X=10,Y=10,Width=40,Height=10}", output);
                Assert.Contains("  (40, 10): spectrum 2, live 0.1 s, real 0.125 s, long count", output);
                Assert.Contains("particle 11111111-0000-0000-0000-000000000001: 2 classified region(s) overlap", output);
            }
        }

        [Fact]
        public void Modal_saves_the_bulk_mineralogy_in_square_microns()
        {
            using (var db = new MeasurementDb())
            {
                var (code, output) = db.Maps("modal");

                Assert.Equal(0, code);
                Assert.Contains("Copper ore, size fraction 1: bulk modal mineralogy of 3 grain(s) saved", output);
                Assert.Contains("  region 0: Chalcopyrite 25 µm²", output);
                Assert.Contains("  region 0: Quartz 100 µm²", output);
            }
        }

        [Fact]
        public void Weights_writes_each_particles_summary_once()
        {
            using (var db = new MeasurementDb())
            {
                var (code, output) = db.Maps("weights");

                Assert.Equal(0, code);
                // The density is weight divided by area: 685 / 200 = 3.425.
                Assert.Contains("particle 11111111-0000-0000-0000-000000000001: area 200, weight 685, density 3.425", output);
                // A second run does not overwrite the summaries; it reports the unique-constraint
                // failure.
                Assert.Contains("UNIQUE constraint failed: ParticleCompositionProperties.Id", db.Maps("weights").Output);
            }
        }

        [Fact]
        public void A_missing_database_is_reported()
        {
            using (var db = new MeasurementDb(withSampleGrains: false))
            {
                // "create" was never run here, so the job fails with SQLite's open error and exit
                // code 1.
                var (code, output) = db.Maps("particles");

                Assert.Equal(1, code);
                Assert.Contains("unable to open database file", output);
            }
        }
    }
}
