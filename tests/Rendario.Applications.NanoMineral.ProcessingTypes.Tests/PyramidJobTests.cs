/*
 * Checks two areas through the running code: the mineral-pyramid command of the Maps start, whose
 * tiles are read back pixel by pixel, and the migration dialog. The dialog is driven by a message
 * displayer that gives every question a fixed answer and records what it showed. GreyAt turns a
 * level, tile column, tile row and pixel into a grey value. It builds the tile's path from the
 * same template the pyramid writes under its data folder. The migration tests share no state: each
 * makes its own displayer and dialog, and the first also makes its own temporary measurement
 * database.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rendario.Applications.NanoMineral.Database;
using Rendario.Applications.NanoMineral.Utils;
using Rendario.Common.Pyramid;
using Xunit;

namespace Rendario.Applications.NanoMineral.ProcessingTypes.Tests
{
    public class PyramidJobTests
    {
        /// <summary>
        /// Reads the tile as 8-bit indexed and takes its pixels as one row-major array, so pixel
        /// (x, y) sits at y × width + x; x and y are local to the tile, not to the whole image.
        /// </summary>
        private static byte GreyAt(string folder, int level, int column, int row, int x, int y)
        {
            var path = ImagePyramid.TileImageProvider.GenerateFilename(Path.Combine(folder, "data"), @"l_{l}\c_{c}\tile_{r}.tif", level, column, row);
            using (var tile = ImagePyramid.TileImageProvider.ReadTile(path, PixelFormat.Format8bppIndexed))
                return Utilities.ReadPixels(tile)[y * tile.Width + x];
        }

        [Fact]
        public void MineralPyramid_PaintsTheRegionsInOrderIntoTheTilesOfEveryLevel()
        {
            var folder = MapsRun.NewFolder();
            try
            {
                var (code, output) = MapsRun.Maps("mineral-pyramid", folder, MapsRun.Data("regions.txt"));

                Assert.Equal(0, code);
                Assert.Contains("added 5 region(s) to a 2500 x 1200 grey-level pyramid: tiles 1024 x 1024, step 2, 3 level(s)", output);
                Assert.Contains("level 0 column 0 row 0: data" + Path.DirectorySeparatorChar + "l_0", output);
                // The expected greys match the value × 255 rounded down: 0.6 gives 153, 0.25 gives
                // 63 (from 63.75) and 0.1 gives 25 (from 25.5). Level 2 is full size, so image x
                // 1800 lies in tile column 1 at 1800 − 1024 = 776.
                Assert.Equal(153, GreyAt(folder, 2, 0, 0, 300, 300));   // 0.6 over the 0.25 background
                Assert.Equal(255, GreyAt(folder, 2, 1, 0, 1800 - 1024 - 300, 600)); // the disc of 1
                Assert.Equal(25, GreyAt(folder, 2, 1, 0, 1800 - 1024, 600));  // the smaller disc of 0.1 painted last
                Assert.Equal(63, GreyAt(folder, 2, 1, 0, 1150 - 1024, 1010)); // a value of 0 leaves the background
                // With step 2 over three levels, level 0 is shrunk by 2 × 2 = 4, so image pixel
                // (300, 300) of level 2 lands at (75, 75).
                Assert.Equal(153, GreyAt(folder, 0, 0, 0, 75, 75));     // level 0 is a quarter the size
            }
            finally
            {
                // Runs even when an assertion fails, removing the whole folder tree the command
                // wrote.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Answers every dialog with the result given to its constructor and records "asked",
        /// "busy" plus the caption, and "closed" in call order; each add is locked because the
        /// migration's tasks may call in from other threads.
        /// </summary>
        private sealed class AnsweringDisplayer : IMessageDisplayer
        {
            private readonly DialogResult _answer;
            public readonly List<string> Shown = new List<string>();

            public AnsweringDisplayer(DialogResult answer)
            {
                _answer = answer;
            }

            public DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner = null) => _answer;
            public void ShowMessage(string text, string caption = null) { }
            public void ShowBusyMessage(string caption, string text, bool useProgress) { lock (Shown) Shown.Add("busy " + caption); }
            public void SetBusyProgress(int percentage) { }
            public void CloseBusyMessage() { lock (Shown) Shown.Add("closed"); }

            public DialogResult ShowConfirmationDialog<T>(IWinFormColourTheme colourTheme, IWin32Window owner = null, IInvokableComponent<T> invokableComponent = null)
            {
                lock (Shown) Shown.Add("asked");
                return _answer;
            }
        }

        [Fact]
        public void Migration_ConfirmedOnce_RunsBehindTheBusyMessage()
        {
            var folder = MapsRun.NewFolder();
            Directory.CreateDirectory(folder);
            try
            {
                var factory = new XRayDbContextFactoryFactory().CreateFactoryForMeasurementDb(folder, null);
                var displayer = new AnsweringDisplayer(DialogResult.Yes);
                using (var dialog = new MigrationDialog())
                using (var migration = new XrayDbMigrationUx(factory))
                {
                    // The second call must not ask again: it returns the completed task at once,
                    // and only one "asked" is recorded.
                    var busy = dialog.TryShowMigrationMessage(displayer, null, null, (IInvokableComponent<Control>)null);
                    var again = dialog.TryShowMigrationMessage(displayer, null, null, (IInvokableComponent<Control>)null);
                    migration.TryMigrate().Wait();
                    busy.Wait();
                    // Hiding twice must close the busy message only once, as the recorded list
                    // shows.
                    dialog.HideMigrationInProgressMessage();
                    dialog.HideMigrationInProgressMessage();

                    Assert.True(dialog.IsMigrationConfirmed);
                    Assert.Same(Task.CompletedTask, again);
                }
                Assert.Equal(new[] { "asked", "busy Upgrading X-ray Data Format", "closed" }, displayer.Shown);
                using (var db = factory.Connect(DbConnectMode.ReadOnly))
                    Assert.Empty(db.TileSets.ToList());
            }
            finally
            {
                // Collecting and running finalizers first lets any database handle still awaiting
                // finalization release its files before the folder is deleted.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Migration_Declined_ShowsNoBusyMessage()
        {
            var displayer = new AnsweringDisplayer(DialogResult.No);
            using (var dialog = new MigrationDialog())
            {
                // With No the task ends without any busy message, so only the question is
                // recorded.
                dialog.TryShowMigrationMessage(displayer, null, null, (IInvokableComponent<Control>)null).Wait();

                Assert.False(dialog.IsMigrationConfirmed);
                Assert.Equal(new[] { "asked" }, displayer.Shown);
            }
        }
    }
}
