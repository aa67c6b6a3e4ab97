/*
 * Checks the Velox integration end to end: settings saved to and read back from the assembly's own
 * .config file, results of a started EDS program parsed into 16-bit images, channels and mode
 * groups, and the XML metadata reader. xUnit builds a new instance for each test, so the
 * constructor and Dispose bracket every test. The config file's bytes are kept and later written
 * back, the history data file is deleted before and after, and the external control holder is
 * cleared so each test connects its own. Tests that start a program keep it in a field so Dispose
 * can stop it even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BitMiracle.LibTiff.Classic;
using ExternalControlLib;
using Fenvaza.Utils;
using Maps.Analytics.Velox.External;
using Maps.Analytics.Velox.HistoryTracking;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Dataset.Results;
using Maps.Analytics.Velox.MetaData;
using Maps.Analytics.Velox.Model;
using Maps.Analytics.Velox.Model.Configuration;
using Maps.Analytics.Velox.Model.DatasetModel;
using Xunit;

namespace Maps.Analytics.Velox.Tests
{
    /// <summary>
    /// The settings written back to the part's own config file (restored after each test) and the parsing of the
    /// program's results: metadata, 16-bit conversion, tags.
    /// </summary>
    public class VeloxResultsTests : IDisposable
    {
        /// <summary>
        /// The same path OpenExeConfiguration uses for this assembly, so saving settings rewrites
        /// this very file.
        /// </summary>
        private readonly string configPath = typeof(VeloxConfiguration).Assembly.Location + ".config";
        private readonly byte[] config;
        private EdsProgram program;

        public VeloxResultsTests()
        {
            // Read before any test writes to the file; Dispose writes these bytes back, which is
            // why the defaults asserted below hold in every test.
            config = File.ReadAllBytes(configPath);
            File.Delete(HistoryManager.HistoryDataFilePath);
            ExternalControlHolder.SetExternalControl(null);
        }

        public void Dispose()
        {
            // Null when the test started no program.
            program?.Exit();
            ExternalControlHolder.SetExternalControl(null);
            File.Delete(HistoryManager.HistoryDataFilePath);
            File.WriteAllBytes(configPath, config);
        }

        [Fact]
        public void Configuration_WritesTheQuantificationModesBackToItsOwnConfigFile()
        {
            // Saved, then read by a fresh instance, so the assertions see what reached the file
            // rather than the first object's state.
            new VeloxConfiguration { QuantificationModes = QuantificationMode.Integrated | QuantificationMode.WeightPercent }.SaveSettings();

            var read = new VeloxConfiguration();
            Assert.Equal(QuantificationMode.Integrated | QuantificationMode.WeightPercent, read.QuantificationModes);
            // Settings the save did not touch keep the file's values.
            Assert.Equal("/tmp/Velox", read.DataDirectory);
            Assert.Equal(1000, read.WtQuantificationBitDepthScaleFactor);
        }

        [Fact]
        public void Configuration_ReadsAFractionalScaleFactor()
        {
            System.Configuration.Configuration file = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(VeloxConfiguration).Assembly.Location);
            // Added as a string through the configuration API, so the reader must parse a
            // non-integer number; Dispose removes it by restoring the file.
            file.AppSettings.Settings.Add(VeloxConfiguration.NetQuantificationBitDepthScaleFactorName, "0.5");
            file.Save();

            Assert.Equal(0.5, new VeloxConfiguration().NetQuantificationBitDepthScaleFactor);
        }

        [Fact]
        public void Results_ScaleEachMapTo16BitByItsModesFactor_GroupItsChannelByMode_AndKeepThePrivateTags()
        {
            new VeloxConfiguration { QuantificationModes = QuantificationMode.Integrated | QuantificationMode.WeightPercent }.SaveSettings();
            // Two elements under two quantification modes should give the four results asserted
            // below.
            program = EdsProgram.Start(8, 10e-9, 1e-5, 1, "Fe", "Ni");
            var manager = new VeloxManager();
            ExternalControlHolder.Current.Connect();
            IVeloxDataset dataset = manager.CreateDataset();

            // Each acquired result id is resolved to its image result.
            List<IImageResult> images = manager.AcquireDataset(dataset, new VeloxAcquisitionParameters()).Select(dataset.Results.GetImageResult).ToList();

            Assert.Equal(4, images.Count);
            foreach (IImageResult image in images)
            {
                string mode = (string)image.Metadata["QuantificationMode"];
                (int bits, double value) = Pixel(image.ImagePath);
                Assert.Equal(16, bits);
                // The normalized image must equal the raw image scaled by its mode's factor to
                // within half a count, so only rounding may differ; a Wt raw value of 0.0123
                // should be stored as 12, while other modes keep the raw value.
                Assert.InRange(value - Pixel(image.ImagePath.Replace(" normalized", "")).Value * (mode == "Wt" ? 1000 : 1), -0.5, 0.5);
                Assert.True(FenvazaUtilities.AreTiffTagsAvailable(image.ImagePath));
                IChannelMetadata channel = dataset.Results.ChannelMetadataByChannelId[image.ChannelId];
                // Channel names join element and mode, e.g. "Fe (Wt)", and the channel's group
                // must carry the same mode string.
                Assert.Equal($"{image.Metadata["Element"]} ({mode})", channel.Name);
                Assert.Equal(mode, dataset.Results.ChannelGroupList.Single(g => g.Guid == channel.ChannelGroupGuid).VeloxQuantificationModeString);
            }
        }

        [Fact]
        public void Results_OfAModeNotKnownBefore_PutTheirChannelInANewGroupOfThatMode()
        {
            program = EdsProgram.Start(8, 10e-9, 1e-5, 1, "Fe");
            ExternalControlHolder.Current.Connect();
            var acquisition = new VeloxDatasetAcquisition();
            var dataset = new VeloxDataset(Guid.NewGuid());
            // The finished event triggers the first parse of the results into the dataset.
            ExternalControlHolder.Current.Finished += (sender, e) => acquisition.AcquisitionFinished(dataset);
            acquisition.Acquire(dataset, new VeloxAcquisitionParameters());

            // The same results parsed again, their metadata now naming a mode the results have no group for.
            string folder = Path.Combine(HistoryManager.ImagePath, dataset.Id.ToString());
            // Removes the 16-bit copies the first parse wrote, leaving the folder with the
            // program's own output again.
            foreach (string normalized in Directory.GetFiles(folder, "* normalized.*"))
            {
                File.Delete(normalized);
            }
            foreach (string metadata in Directory.GetFiles(folder, "*.xml"))
            {
                // Swaps the mode value in every metadata file.
                File.WriteAllText(metadata, File.ReadAllText(metadata).Replace("value=\"Net\"", "value=\"Raw\""));
            }
            // Parsed directly, without the event, into the same dataset, which already holds the
            // groups from the first parse.
            acquisition.AcquisitionFinished(dataset);

            // Single also proves that only one channel took the new name.
            IChannelMetadata channel = dataset.Results.ChannelMetadataByChannelId.Values.Single(c => c.Name == "Fe (Raw)");
            Assert.Equal("Raw", dataset.Results.ChannelGroupList.Single(g => g.Guid == channel.ChannelGroupGuid).VeloxQuantificationModeString);
        }

        /// <summary>The bits per sample and the first pixel, a 16-bit count or a 32-bit float.</summary>
        private static (int Bits, double Value) Pixel(string path)
        {
            // Opened read-only; the using block closes the file even if reading fails.
            using (Tiff tiff = Tiff.Open(path, "r"))
            {
                // Only the first scanline is read, and its first bytes are the first pixel.
                var row = new byte[tiff.ScanlineSize()];
                tiff.ReadScanline(row, 0);
                int bits = tiff.GetField(TiffTag.BITSPERSAMPLE)[0].ToInt();
                // At 16 bits the first two bytes are read as an unsigned count; any other depth is
                // taken as a 32-bit float from four bytes.
                return (bits, bits == 16 ? BitConverter.ToUInt16(row, 0) : BitConverter.ToSingle(row, 0));
            }
        }

        [Theory]
        [InlineData("EDS", "Fe", 0xFF00FF00)]
        [InlineData("HAADF", null, 0x00FFFFFF)]
        public void MetadataReader_ReadsTheScan_AndTheElementOnlyForAnEdsDetector(string detector, string element, uint color)
        {
            // A fresh temp file for each case; the XML differs between the cases only in the
            // detector.
            string file = Path.GetTempFileName();
            File.WriteAllText(file,
                "<Metadata><ScanSettings><ScanSize><Width>4</Width><Height>3</Height></ScanSize><DwellTime>2E-06</DwellTime></ScanSettings>" +
                $"<BinaryResult><PixelSize><X>1E-09</X><Y>2E-09</Y></PixelSize><FilterFrameCount>5</FilterFrameCount><Detector>{detector}</Detector></BinaryResult>" +
                "<CustomPropertyGroup><CustomProperties key='Velox.Element.Symbol' value='Fe' /><CustomProperties key='Velox.Element.Color' value='4278255360' />" +
                "<CustomProperties key='Velox.ExperimentFilepath' value='e.emd' /></CustomPropertyGroup></Metadata>");

            VeloxMetadata metadata = VeloxMetaDataReader.CreateMetadataObject(file);

            // Width, height, Y pixel size, dwell, frame count and experiment path are compared as
            // one tuple; PixelSizeY must come from Y (2E-09), not from X.
            Assert.Equal((4, 3, 2e-9, 2e-6, 5, "e.emd"), (metadata.ImageWidth, metadata.ImageHeight, metadata.PixelSizeY, metadata.Dwell, metadata.Frames, metadata.ExperimentFilepath));
            // Null is expected for HAADF even though the XML names an element.
            Assert.Equal(element, metadata.Element);
            // ToArgb gives a signed int, and the cast lets it match the hex literal; for EDS,
            // 0xFF00FF00 is the XML's 4278255360 written in hex.
            Assert.Equal(color, (uint)metadata.DefaultColor.ToArgb());
            File.Delete(file);
        }

        [Fact]
        public void MetadataReader_ReadsDotDecimalsUnderACommaDecimalCulture()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file,
                "<Metadata><ScanSettings><DwellTime>2.5E-06</DwellTime></ScanSettings>" +
                "<BinaryResult><PixelSize><X>1.5E-09</X><Y>1.5E-09</Y></PixelSize></BinaryResult></Metadata>");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as the decimal separator, so culture-dependent parsing
            // would misread "2.5E-06".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                VeloxMetadata metadata = VeloxMetaDataReader.CreateMetadataObject(file);

                Assert.Equal((1.5e-9, 2.5e-6), (metadata.PixelSizeX, metadata.Dwell));
            }
            finally
            {
                // Restored in finally so later tests on this thread keep the original culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(file);
            }
        }

        [Fact]
        public void MetadataReader_GivesEmptyMetadataForAMissingFile()
        {
            // A random name in the temp folder that does not exist; the reader must return default
            // values instead of throwing.
            VeloxMetadata metadata = VeloxMetaDataReader.CreateMetadataObject(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));

            Assert.Equal(0, metadata.ImageWidth);
            Assert.Null(metadata.Element);
        }
    }
}
