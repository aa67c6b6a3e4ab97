/*
 * Runs the snapshot and NavCam job engines against the simulated instrument and checks the TIFF
 * files they write into the host's data folder. Run turns the engines' Completed and Error events
 * into one blocking call that throws on failure. FirstRow reads the image width and the first
 * scanline with LibTiff. The snapshot test compares the first rows taken at two stage positions to
 * show that the move changes the image.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using BitMiracle.LibTiff.Classic;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Xunit;

namespace Maps.Plugin.Aldalix.Manager.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Runs the job on the engine and waits for it to end; an error is thrown here.
        /// </summary>
        private static void Run(IJobEngine engine, IJob job)
        {
            Exception error = null;
            using (var ended = new ManualResetEventSlim())
            {
                // The handlers are attached before Start so that a job ending at once is not
                // missed. The wait gives up after 60 seconds, and the assertion then fails.
                engine.Completed += (sender, e) => ended.Set();
                engine.Error += (sender, e) => { error = e.Exception; ended.Set(); };
                engine.Start(job);
                Assert.True(ended.Wait(TimeSpan.FromSeconds(60)));
            }
            if (error != null)
            {
                // The engine's exception is rethrown as the inner exception, once the wait handle
                // has been released.
                throw new Exception("The job failed.", error);
            }
        }

        private static byte[] FirstRow(string tiffFile, out int width)
        {
            using (Tiff tiff = Tiff.Open(tiffFile, "r"))
            {
                // IMAGEWIDTH is read from the first value of the tag's field array.
                width = tiff.GetField(TiffTag.IMAGEWIDTH)[0].ToInt();
                // ScanlineSize gives the byte length of one row, which depends on the width and
                // the bits per sample.
                var row = new byte[tiff.ScanlineSize()];
                tiff.ReadScanline(row, 0);
                return row;
            }
        }

        [Fact]
        public void A_snapshot_is_taken_where_asked_and_added_to_the_project()
        {
            using (var simulation = new Simulation())
            {
                simulation.Manager.ApplyAcquisitionParameters(this, new AldalixAcquisitionParameters
                {
                    HighVoltage = 10000, SpotSize = 3, Hfw = 1e-4, Contrast = 0.6, Brightness = 0.5, Resolution = new ScanResolution(456, 456), FrameCount = 1,
                });
                var engine = new SnapshotJobEngine(simulation.Manager, new AldalixSettings(), simulation.Host);
                string snapshots = Path.Combine(simulation.DataFolder, "snapshots");
                var rows = new byte[2][];

                for (int i = 0; i < 2; i++)
                {
                    // The snapshots are taken at X 0 and X 0.001 m, both at Y -0.002 m. The stage
                    // stays at the last position, which is checked after the loop.
                    Run(engine, new SnapshotJob { StagePosition = new Position(0.001 * i, -0.002) });
                    // Single needs exactly one file in the folder, which is why each snapshot is
                    // deleted before the next one is taken.
                    string file = Directory.GetFiles(snapshots).Single();
                    rows[i] = FirstRow(file, out int width);
                    Assert.Equal(456, width);
                    File.Delete(file);
                }

                Assert.Equal(0.001, simulation.Manager.CurrentStagePosition.X.Value.Meters);
                Assert.NotEqual(rows[0], rows[1]);
                // After the job the instrument is no longer locked by this Maps instance.
                Assert.False(simulation.Manager.IsLockedByThisMaps);
            }
        }

        [Fact]
        public void The_NavCam_overview_is_added_to_the_project_as_a_navigation_image_and_the_instrument_back_in_SEM()
        {
            using (var simulation = new Simulation())
            {
                var engine = new NavCamJobEngine(simulation.Manager, new AldalixSettings(), simulation.Host);

                Run(engine, new NavCamJob());

                // The overview must be the only file in "navigation", 500 pixels wide. Afterwards
                // the instrument must be back in electron-beam view.
                string file = Directory.GetFiles(Path.Combine(simulation.DataFolder, "navigation")).Single();
                FirstRow(file, out int width);
                Assert.Equal(500, width);
                Assert.Equal(SydaLia.Net.OperationalMode.ElectronBeamView, simulation.Manager.CurrentOperationalMode);
            }
        }
    }
}
