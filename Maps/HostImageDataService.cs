/*
 * Moves acquired image files into folders under the data folder and logs each step. Tiles are
 * renamed from their grid indices into a folder per layer, while navigation images and snapshots
 * get a timestamped name. Tile start and finish calls only write a line. Files are moved rather
 * than copied, so each source file is gone afterward.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Maps.Plugins.Interfaces.Services;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps
{
    /// <summary>
    /// Takes acquired images into the data folder: tiles go to layers/&lt;layer GUID&gt;/,
    /// navigation images to navigation/ and snapshots to snapshots/. Each image file is moved
    /// there and a line says where it went.
    /// </summary>
    internal sealed class HostImageDataService : IImageDataService
    {
        private readonly string dataFolder;

        public HostImageDataService(string dataFolder)
        {
            this.dataFolder = dataFolder;
        }

        public void TileStarted(Guid tileLayerGuid, int row, int column)
        {
            Console.WriteLine($"[tile] {tileLayerGuid} row {row} column {column}: started");
        }

        public void TileFinished(Guid tileLayerGuid, int row, int column)
        {
            Console.WriteLine($"[tile] {tileLayerGuid} row {row} column {column}: finished");
        }

        public void TileAcquired(string imageFileName, Guid tileLayerGuid, int row, int column, int planeIndex, int timeFrameIndex, int channelIndex, string channelName, bool isPreview, IDictionary<string, string> metadata)
        {
            // Row 2, column 3, plane 0, time frame 0 and channel 1 give "tile_r2_c3_p0_t0_ch1".
            string name = string.Format(CultureInfo.InvariantCulture, "tile_r{0}_c{1}_p{2}_t{3}_ch{4}", row, column, planeIndex, timeFrameIndex, channelIndex);
            string target = MoveInto(imageFileName, Path.Combine("layers", tileLayerGuid.ToString()), name);
            Console.WriteLine($"[tile] {tileLayerGuid} row {row} column {column}: image {target}");
        }

        public void AddNavigationImageToProject(string imageFileName, string name, Position position, Length width, Length height)
        {
            // Local time to the second, so two images with the same name in the same second end up
            // in one file, the later replacing the earlier.
            string target = MoveInto(imageFileName, "navigation", name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture));
            Console.WriteLine($"[navigation] {name} at {position}, {width} x {height}: {target}");
        }

        public void AddSnapshotToProject(string imageFileName, string mode, Position position, Length hfw, Angle scanRotation, bool selectLayer)
        {
            string target = MoveInto(imageFileName, "snapshots", mode + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture));
            Console.WriteLine($"[snapshot] {mode} at {position}, field width {hfw}, scan rotation {scanRotation}: {target}");
        }

        /// <summary>
        /// Keeps the file's extension; an older file of the same name is replaced.
        /// </summary>
        private string MoveInto(string sourceFile, string folder, string name)
        {
            // Every call creates the target folder if needed, so no folder has to exist
            // beforehand.
            string targetFolder = Path.Combine(dataFolder, folder);
            Directory.CreateDirectory(targetFolder);
            // The source file's extension is kept, so "a.tif" moved under the name "x" becomes
            // "x.tif".
            string target = Path.Combine(targetFolder, name + Path.GetExtension(sourceFile));
            // File.Move throws when the target exists, so an older file is deleted first.
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            // Moving also fails if the source is missing, and nothing is logged then.
            File.Move(sourceFile, target);
            return target;
        }
    }
}
