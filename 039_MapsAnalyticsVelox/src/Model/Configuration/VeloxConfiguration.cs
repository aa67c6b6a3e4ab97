/*
 * Loads Velox settings from configuration once, in the constructor, and can write the
 * quantification mode back. The TIFF compression option comes from the running executable's
 * appSettings. The data directory, quantification mode and bit-depth scale factors come from the
 * configuration file that belongs to this assembly's location. Each setting falls back to a
 * built-in default through AppSettingsHelper. Only DataDirectory and QuantificationModes can
 * change after construction, and SaveSettings writes only the quantification mode.
 */
using System.Configuration;
using System.IO;
using BitMiracle.LibTiff.Classic;
using Maps.Analytics.Velox.External;
using Maps.Analytics.Velox.Interface.Configuration;
using Maps.LoggingService;

namespace Maps.Analytics.Velox.Model.Configuration
{
    public class VeloxConfiguration : IVeloxConfiguration
    {
        /// <summary>
        /// These are keys in the appSettings section; the constructor reads each one, and
        /// SaveSettings writes QuantificationModesName.
        /// </summary>
        public const string DataDirectoryName = "DataDirectory";
        public const string QuantificationModesName = "QuantificationModes";
        public const string AnalyticTiffCompressionOptionName = "AnalyticTiffCompressionOption";
        public const string NetQuantificationBitDepthScaleFactorName = "NetQuantificationBitDepthScaleFactor";

        public const string IntQuantificationBitDepthScaleFactorName = "IntQuantificationBitDepthScaleFactor";

        public const string AtQuantificationBitDepthScaleFactorName = "AtQuantificationBitDepthScaleFactor";

        public const string WtQuantificationBitDepthScaleFactorName = "WtQuantificationBitDepthScaleFactor";

        public const string IntPostFilteredQuantificationBitDepthScaleFactorName =
            "IntPostFilteredQuantificationBitDepthScaleFactor";

        // Holds the data directory where the User specified directory is located.
        private string dataDirectory = @"C:\temp\Velox";

        /// <summary>
        /// Rejects unchanged, null or empty values and paths whose root does not exist, keeping the
        /// previous directory; only the root is checked, not the directory itself.
        /// </summary>
        public string DataDirectory
        {
            get { return dataDirectory; }
            set
            {
                if (dataDirectory != value && !string.IsNullOrEmpty(value) &&
                    Directory.Exists(Path.GetPathRoot(Path.GetFullPath(value))))
                {
                    dataDirectory = value;
                }
            }
        }

        private QuantificationMode quantificationModes;

        public QuantificationMode QuantificationModes
        {
            get { return quantificationModes; }
            set { quantificationModes = value; }
        }

        /// <summary>
        /// Defines what compression to use for the resulting Tiff.
        /// Available options are  BitMiracle.LibTiff.Classic.Compression
        /// </summary>
        public Compression AnalyticTiffCompressionOption { get; }

        /// <summary>
        /// Multipliers that VeloxResults applies when converting result images to 16 bits; each is
        /// set once from configuration.
        /// </summary>
        public double NetQuantificationBitDepthScaleFactor { get; }
        public double IntQuantificationBitDepthScaleFactor { get; }
        public double AtQuantificationBitDepthScaleFactor { get; }
        public double WtQuantificationBitDepthScaleFactor { get; }
        public double IntPostFilteredQuantificationBitDepthScaleFactor { get; }


        public VeloxConfiguration()
        {
            // OpenExeConfiguration(path) opens the configuration file named after this assembly,
            // which may differ from the running executable's own file.
            string pathToExecutable = GetType().Assembly.Location;

            //read setting where they are not allowed to be written: read-only user level
            System.Configuration.Configuration exeReadOnlyConfig =
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var readOnlySettings =
                (AppSettingsSection) exeReadOnlyConfig.GetSection("appSettings");

            //read writeable settings
            System.Configuration.Configuration exeWriteableConfig =
                ConfigurationManager.OpenExeConfiguration(pathToExecutable);
            var writeableSettings = (AppSettingsSection) exeWriteableConfig.GetSection("appSettings");
           
            // Compression is parsed by enum name, so "LZW" maps to Compression.LZW; a missing or
            // empty key also gives LZW.
            AnalyticTiffCompressionOption = AppSettingsHelper.GetFromAppSettingsWithFallback(readOnlySettings,
                AnalyticTiffCompressionOptionName, Compression.LZW);

            // The value passes through the DataDirectory setter, so a configured or fallback path
            // whose root does not exist leaves the field initializer's directory in place.
            DataDirectory = AppSettingsHelper.GetFromAppSettingsWithFallback(writeableSettings, DataDirectoryName, @"D:\temp\Velox");
            QuantificationModes = AppSettingsHelper.GetFromAppSettingsWithFallback(writeableSettings,
                QuantificationModesName, QuantificationMode.Deconvoluted);
            // Each scale factor falls back to its default when missing; for example, a missing Net
            // key gives 500.
            NetQuantificationBitDepthScaleFactor = AppSettingsHelper.GetFromAppSettingsWithFallback(writeableSettings,
                NetQuantificationBitDepthScaleFactorName, 500d);
            IntQuantificationBitDepthScaleFactor = AppSettingsHelper.GetFromAppSettingsWithFallback(writeableSettings,
                IntQuantificationBitDepthScaleFactorName, 1d);
            AtQuantificationBitDepthScaleFactor = AppSettingsHelper.GetFromAppSettingsWithFallback(writeableSettings,
                AtQuantificationBitDepthScaleFactorName, 1000d);
            WtQuantificationBitDepthScaleFactor = AppSettingsHelper.GetFromAppSettingsWithFallback(writeableSettings,
                WtQuantificationBitDepthScaleFactorName, 1000d);
            IntPostFilteredQuantificationBitDepthScaleFactor = AppSettingsHelper.GetFromAppSettingsWithFallback(
                writeableSettings, IntPostFilteredQuantificationBitDepthScaleFactorName, 500d);
        }

        /// <summary>
        /// Opens the same assembly-location configuration the constructor reads, adds or overwrites
        /// the QuantificationModes key, then saves it; a later constructor call reads the saved
        /// value.
        /// </summary>
        public void SaveSettings()
        {
            string pathToExecutable = GetType().Assembly.Location;
            var configFile =
                ConfigurationManager.OpenExeConfiguration(pathToExecutable);

            QuantificationMode currentQuantificationModes = QuantificationModes;

            if (configFile.AppSettings.Settings[QuantificationModesName] == null)
            {
                configFile.AppSettings.Settings.Add(QuantificationModesName, currentQuantificationModes.ToString());
            }
            else
            {
                configFile.AppSettings.Settings[QuantificationModesName].Value = currentQuantificationModes.ToString();
            }

            configFile.Save();
        }
    }
}
