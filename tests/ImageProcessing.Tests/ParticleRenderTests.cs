/*
 * Runs the Maps program's mineral render and the BSE particle renderer on a measurement database
 * that each test builds in its own temporary folder from Data/grains.txt. The database holds two
 * particles: particle 1 is drawn 20 by 10 pixels and particle 2 is 30 pixels high, which places
 * them on either side of the size limits used here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using ImageProcessing.BseRendering;
using Rendario.Applications.NanoMineral.Database;
using Xunit;

namespace ImageProcessing.Tests
{
    public sealed class ParticleRenderTests : IDisposable
    {
        private static readonly Guid Particle1 = Guid.Parse("11111111-0000-0000-0000-000000000001");
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "mineral-render-" + Guid.NewGuid().ToString("N"));

        public ParticleRenderTests()
        {
            Directory.CreateDirectory(_folder);
            // The three commands must run in this order: create the database, write the grains
            // into it, then run weights on it.
            Maps("mineral-db", _folder, "create");
            Maps("mineral-db", _folder, "write-grains", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "grains.txt"));
            Maps("mineral-db", _folder, "weights");
        }

        /// <summary>
        /// Calls the program's entry point in process and captures what it prints; Console.Out is
        /// put back even if Main throws.
        /// </summary>
        private static (int Code, string Output) Maps(params string[] args)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                return (global::Maps.Program.Main(args), output.ToString());
            }
            finally
            {
                Console.SetOut(original);
            }
        }

        [Fact]
        public void MineralRender_WritesAPngPerParticleAndFlagsTheTooLarge()
        {
            var output = Path.Combine(_folder, "png");

            // A 25 by 25 limit fits particle 1 but not particle 2, whose 30-pixel height exceeds
            // it, so only particle 1 gets a PNG.
            var (code, printed) = Maps("mineral-render", _folder, output, "25", "25");

            Assert.Equal(0, code);
            Assert.Contains("11111111-0000-0000-0000-000000000002: too large, not drawn", printed);
            using (var png = new Bitmap(Path.Combine(output, Particle1 + ".png")))
            {
                Assert.Equal(new Size(20, 10), png.Size);
                Assert.Equal(Color.FromArgb(180, 180, 180), png.GetPixel(19, 9));
            }
        }

        [Theory]
        [InlineData(20, 30, 2)]   // sides equal to the limit are drawn
        [InlineData(19, 30, 1)]   // particle 1 is 20 wide
        [InlineData(20, 29, 1)]   // particle 2 is 30 high
        public void Renderer_FlagsAParticleWithEitherSidePastTheLimit(int width, int height, int drawn)
        {
            var images = new BseParticleRenderer(new XRayDbContextFactoryFactory())
                .ReadAndRenderParticlePngs(Path.Combine(_folder, XRayDbContextFactoryFactory.MeasurementDbFileName), new Size(width, height), CancellationToken.None);

            Assert.Equal(2, images.Count);
            Assert.Equal(drawn, images.Count(i => !i.TooLarge));
            // Too-large particles stay in the list with empty data rather than being dropped,
            // which keeps the count at 2.
            Assert.All(images.Where(i => i.TooLarge), i => Assert.Empty(i.Data));
        }

        public void Dispose()
        {
            // Finalizers of objects no longer referenced run first, so a file they still hold open
            // in the folder is released before the folder is deleted.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Directory.Delete(_folder, true);
        }
    }
}
