/*
 * Renders every particle of a measurement database to a PNG and writes each one to an output
 * folder. It reads an optional size limit from the arguments and then hands the database file to
 * the BSE particle renderer. The renderer returns all images at once and reports its progress
 * along the way. Each drawable image is saved under its particle id and decoded once more to print
 * its pixel size, and particles flagged as too large are reported and skipped.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using ImageProcessing.BseRendering;
using Rendario.Applications.NanoMineral.Database;

namespace Maps
{
    /// <summary>
    /// <c>Maps mineral-render &lt;db-folder&gt; &lt;out-folder&gt; [&lt;max-width&gt; &lt;max-height&gt;]</c>: every particle
    /// of the folder's measurement database with composition results drawn by 020's BseParticleRenderer
    /// (largest drawn size 1024 x 1024 unless given), each PNG written as &lt;out-folder&gt;/&lt;particle id&gt;.png.
    /// </summary>
    internal static class MineralRenderCommand
    {
        public static int Run(string[] args)
        {
            // Either two or four arguments are accepted; a width given without a height is
            // rejected.
            if (args.Length != 2 && args.Length != 4)
                throw new ArgumentException("mineral-render needs a database folder, an output folder and optionally the largest particle size.");
            var maximum = args.Length == 4
                ? new Size(int.Parse(args[2], CultureInfo.InvariantCulture), int.Parse(args[3], CultureInfo.InvariantCulture))
                : new Size(1024, 1024);

            // Only the folder comes from the arguments; the database file name inside it is fixed
            // by the factory type.
            var databaseFile = Path.Combine(args[0], XRayDbContextFactoryFactory.MeasurementDbFileName);
            var renderer = new BseParticleRenderer(new XRayDbContextFactoryFactory());
            // Rendering cannot be cancelled; progress arrives as a fraction, so 0.25 prints as 25
            // percent in the current culture's format.
            var images = renderer.ReadAndRenderParticlePngs(databaseFile, maximum, CancellationToken.None,
                progress => Console.WriteLine($"progress {progress:P0}"));

            // The output folder is created only after rendering has finished, and creating a
            // folder that already exists does nothing.
            Directory.CreateDirectory(args[1]);
            Console.WriteLine($"{images.Count} particle(s), largest drawn {maximum.Width} x {maximum.Height}:");
            foreach (var image in images)
            {
                if (image.TooLarge)
                {
                    Console.WriteLine($"{image.Id}: too large, not drawn");
                    continue;
                }
                var file = Path.Combine(args[1], image.Id + ".png");
                File.WriteAllBytes(file, image.Data);
                // The saved bytes are decoded into a Bitmap only to read its width and height for
                // the message.
                using (var stream = new MemoryStream(image.Data))
                using (var png = new Bitmap(stream))
                    Console.WriteLine($"{image.Id}: {png.Width} x {png.Height} PNG, {image.Data.Length} bytes -> {file}");
            }
            return 0;
        }
    }
}
