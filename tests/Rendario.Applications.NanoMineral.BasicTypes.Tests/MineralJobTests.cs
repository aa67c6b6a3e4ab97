/*
 * Runs the Maps program's mineral jobs in-process and captures their console output and exit code.
 * The tests check recipe validation, solid-solution grouping, the LZ4 mask round trip, tile
 * ownership in a stitched set and the GZip spectrum round trip.
 */
using System;
using System.IO;
using Xunit;

namespace Rendario.Applications.NanoMineral.BasicTypes.Tests
{
    /// <summary>
    /// One test per job of <c>Maps mineral</c>, run through the program's start.
    /// </summary>
    public class MineralJobTests
    {
        /// <summary>
        /// Swaps Console.Out for a StringWriter around Main and restores it in finally, so a
        /// throwing job does not leave the console redirected for later tests.
        /// </summary>
        private static (int Code, string Output) Maps(params string[] args)
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                int code = global::Maps.Program.Main(args);
                return (code, output.ToString());
            }
            finally
            {
                Console.SetOut(original);
            }
        }

        /// <summary>
        /// Test inputs are read from the Data folder under the application's base directory.
        /// </summary>
        private static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);

        [Fact]
        public void Recipe_is_validated_and_its_solid_solutions_grouped()
        {
            var (code, output) = Maps("mineral", "recipe", Data("recipe.json"));

            Assert.Equal(0, code);
            Assert.Contains("synthetic spectra for this system configuration: Pyrite", output);
            Assert.Contains("The solid solution Feldspar refers to the following minerals that are not available in the Recipe: Orthoclase", output);
            Assert.Contains("Feldspar (series): Albite and Anorthite, end members missing", output);
            Assert.Contains("Pyrite: Pyrite, trace", output);
            Assert.DoesNotContain("Plagioclase", output);
        }

        [Fact]
        public void Recipe_with_a_duplicate_spectrum_and_an_empty_name_gives_the_warnings()
        {
            var (code, output) = Maps("mineral", "recipe", Data("recipe-warnings.json"));

            // Warnings and validation errors make the job exit with 1.
            Assert.Equal(1, code);
            Assert.Contains("Warning: Duplicate Mineral Spectra: Found minerals with duplicate spectra: (Albite and  -  will be ignored)", output);
            Assert.Contains("Error: Name: The mineral field is required.", output);
        }

        [Fact]
        public void Mask_round_trips_through_its_LZ4_bitfield()
        {
            // The job gets a 5 x 3 mask with pixels x=1,y=0 and x=4,y=2 set; it reads back 8 wide,
            // and the printed rows show # at those two spots.
            var (code, output) = Maps("mineral", "mask", "5", "3", "1,0", "4,2");

            Assert.Equal(0, code);
            Assert.Contains("read back as 8 x 3", output);
            // Newlines are swapped for the platform's own so that the match works on any OS.
            Assert.Contains(".#...\n.....\n....#".Replace("\n", Environment.NewLine), output);
            Assert.Contains("round trip: same mask", output);
        }

        [Fact]
        public void Stitch_names_the_tile_owning_an_overlapping_pixel()
        {
            // Pixel 505, 10 lies in both tile (0, 0) and tile (1, 0), and the report names (0, 0)
            // as its owner.
            var (code, output) = Maps("mineral", "stitch", Data("tileset.json"), "505", "10");

            Assert.Equal(0, code);
            Assert.Contains("covered by tile(s) (0, 0), (1, 0); owned by tile (0, 0), at (505, 10) within it", output);
        }

        [Fact]
        public void Spectrum_counts_round_trip_through_GZip()
        {
            // Counts 0, 3 and 12 must come back unchanged and sum to 15.
            var (code, output) = Maps("mineral", "spectrum", "0", "3", "12");

            Assert.Equal(0, code);
            Assert.Contains("read back: 0 3 12; total 15", output);
        }
    }
}
