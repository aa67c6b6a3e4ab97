using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using ExternalControlLib;
using Maps.Analytics.Velox.HistoryTracking;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Dataset.Results;
using Maps.Analytics.Velox.Interface.Exceptions;
using Maps.Analytics.Velox.Model;
using Maps.Analytics.Velox.Model.Configuration;
using Maps.Analytics.Velox.Model.DatasetModel;

namespace Maps
{
    /// <summary>
    /// <c>Maps eds-acquire &lt;data-folder&gt; &lt;x&gt; &lt;y&gt; &lt;z&gt; [elements…]</c>: an EDS acquisition through the
    /// acquisition program (039 over its stand-in). The data folder goes into 039's settings as its DataDirectory; the
    /// program is started with the elements given (and its fixed setup below), the Velox manager waits for its health
    /// check's first poll, which connects to it, sets up a dataset, acquires it at the stage position x, y, z (Ctrl+C stops it) and prints the
    /// channels and images the results parsing made, with the metadata read. Disposing the manager keeps the history.
    /// <c>Maps eds-history</c> prints the datasets of that history.
    /// </summary>
    internal static class EdsCommand
    {
        /// <summary>The program's setup besides the elements: 128 × 128 pixels of 5 nm, 100 µs a pixel, two frames (3.3 s).</summary>
        private const int ScanSize = 128;
        private const double PixelSize = 5e-9;
        private const double DwellTime = 100e-6;
        private const int Frames = 2;

        public static int Run(string[] args)
        {
            if (args.Length < 4 || !int.TryParse(args[1], out int x) || !int.TryParse(args[2], out int y) || !int.TryParse(args[3], out int z))
            {
                throw new ArgumentException("eds-acquire needs <data-folder> <x> <y> <z> [elements…].");
            }
            SetDataDirectory(Path.GetFullPath(args[0]));
            EdsProgram program = EdsProgram.Start(ScanSize, PixelSize, DwellTime, Frames, args.Skip(4).ToArray());
            var manager = new VeloxManager();
            try
            {
                // The health check's first poll (after 2 s) connects to the program, or fails to, and sets its hint.
                var connecting = new DispatcherFrame();
                manager.HealthCheck.HintChanged += (s, e) => connecting.Continue = false;
                Dispatcher.PushFrame(connecting);
                Console.WriteLine($"health: {manager.HealthCheck.Status} {manager.HealthCheck.Hint}".TrimEnd());

                IVeloxDataset dataset = manager.CreateDataset();
                IVeloxSetupResult setup = manager.SetupDataset(dataset);
                Console.WriteLine($"dataset {dataset.Id}: setup {dataset.State}, resolution {setup.ResolutionWidth?.ToString() ?? "-"} x {setup.ResolutionHeight?.ToString() ?? "-"}, " +
                                  $"estimated {dataset.AcquisitionReporter.EstimatedTime.TotalSeconds.ToString(CultureInfo.InvariantCulture)} s; {dataset.CanAcquireHint}");

                Console.CancelKeyPress += (s, e) =>
                {
                    e.Cancel = true;
                    manager.StopDatasetAcquisition(dataset);
                };
                List<Guid> images;
                try
                {
                    images = manager.AcquireDataset(dataset, new VeloxAcquisitionParameters { X = x, Y = y, Z = z });
                }
                catch (Exception ex) when (ex is ExternalException || ex is VeloxException)
                {
                    Console.WriteLine($"acquisition failed: {ex.Message}");
                    return 1;
                }
                Console.WriteLine($"acquisition: {dataset.AcquisitionReporter.AcquisitionState}, {images.Count} image(s); {dataset.CanAcquireHint}");
                PrintResults(dataset.Results, images);
                return images.Count > 0 ? 0 : 1;
            }
            finally
            {
                manager.Dispose();
                program.Exit();
            }
        }

        public static int RunHistory(string[] args)
        {
            Console.WriteLine(HistoryManager.HistoryDataFilePath);
            List<IVeloxDataset> datasets = HistoryManager.LoadState();
            foreach (IVeloxDataset dataset in datasets)
            {
                Console.WriteLine($"dataset {dataset.Id}: setup {dataset.State}, acquisition {dataset.AcquisitionReporter.AcquisitionState}; {dataset.CanAcquireHint}");
                PrintResults(dataset.Results, null);
            }
            Console.WriteLine($"{datasets.Count} dataset(s)");
            return 0;
        }

        /// <summary>
        /// Writes the data folder into 039's own settings file, where VeloxConfiguration reads it.
        /// </summary>
        private static void SetDataDirectory(string folder)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(VeloxConfiguration).Assembly.Location);
            config.AppSettings.Settings.Remove(VeloxConfiguration.DataDirectoryName);
            config.AppSettings.Settings.Add(VeloxConfiguration.DataDirectoryName, folder);
            config.Save();
        }

        /// <summary>
        /// Each channel with its colour and group, then its images (all, or those of the list given) with their metadata.
        /// </summary>
        private static void PrintResults(IResults results, List<Guid> images)
        {
            foreach (Guid channelId in results.ChannelList)
            {
                IChannelMetadata channel = results.ChannelMetadataByChannelId[channelId];
                string group = results.ChannelGroupList.FirstOrDefault(g => g.Guid == channel.ChannelGroupGuid)?.DisplayName ?? "-";
                Console.WriteLine($"  channel {channel.Name}: colour #{channel.Color.ToArgb():X8}{(channel.IsAdditive ? " additive" : "")}, group {group}");
                if (!results.ImageResultsByChannelId.TryGetValue(channelId, out IEnumerable<IImageResult> channelImages))
                {
                    continue;
                }
                foreach (IImageResult image in channelImages.Where(i => images == null || images.Contains(i.Id)))
                {
                    Console.WriteLine($"    {image.ImagePath}");
                    Console.WriteLine("      " + string.Join(", ", image.Metadata.Select(m => $"{m.Key} {m.Value}")));
                }
            }
        }
    }
}
