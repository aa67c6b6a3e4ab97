/*
 * Provides Aldalix holder definitions to the holder manager and parses the acquisition and offset
 * settings found in them. Calibration and offset file names, and the loading of definition files,
 * depend on the currently connected instrument. That instrument is captured at construction and
 * replaced whenever the microscope manager raises its connection-state event. The holder
 * definition folder is resolved once in the constructor from the manager assembly's appSettings.
 * The static readers parse fiducial parameters and holder offsets from XML nodes, and the static
 * name helpers turn the instrument's type and ID into file-name-safe fragments.
 */
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.HolderManager;
using Maps.Logging;
using Maps.Plugins.Data.Holder;
using Maps.Plugins.Interfaces;
using SydaLia.Net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Supplies Aldalix holder definitions and names calibration and offset files after the
    /// connected instrument. With no instrument connected, both type and ID fall back to "DEFAULT".
    /// </summary>
    public class AldalixHolderProvider :
        PluginHolderProvider<AldalixHolderDefinition>
            , IHolderProvider, IPluginDescriptor
    {
        /// <summary>
        /// Kept so the connection handler can read the instrument again. When it is null, no
        /// handler is attached and the instrument stays null.
        /// </summary>
        readonly AldalixMicroscopeManager microscopeManager;
        /// <summary>
        /// Instrument used for file names and for loading definitions. It is null when nothing is
        /// connected, and then both name helpers return DEFAULT.
        /// </summary>
        IAldalix connectedAldalix;

        public AldalixHolderProvider(AldalixMicroscopeManager microscopeManager,
            IPluginDescriptor pluginDescriptor)
        {
            this.pluginDescriptor = pluginDescriptor;
            this.microscopeManager = microscopeManager;
            // The null-conditional leaves the instrument null, instead of throwing, when no
            // manager is given.
            this.connectedAldalix = microscopeManager?.Aldalix;
            if (microscopeManager != null)
                microscopeManager.ConnectionStateChanged += MicroscopeManager_ConnectionStateChanged;

            // Runs last and sets the inherited holderDefinitionFolderPath field.
            LoadConfigs();
        }

        public override string DeterminePluginCalibrationFilePath(string calibrationFolderPath, IHolderInfo holderInfo)
        {
            // Example: instrument type "Model A" with ID "12/3" gives Calibration_Model_A_12_3.dat
            // inside the plugin calibration folder. With no instrument the name is
            // Calibration_DEFAULT_DEFAULT.dat.
            return Path.Combine(DeterminePluginCalibrationFolderPath(calibrationFolderPath), $"Calibration_{GetAldalixType(this.connectedAldalix)}_{GetAldalixID(this.connectedAldalix)}.dat");
        }

        public override string DeterminePluginOffsetFilePath(string calibrationFolderPath, IHolderInfo holderInfo)
        {
            // Uses the same type and ID fragments as the calibration file, with an Offset_ prefix
            // and an .xml extension, so both files for one instrument share the same naming.
            return Path.Combine(DeterminePluginCalibrationFolderPath(calibrationFolderPath), $"Offset_{GetAldalixType(this.connectedAldalix)}_{GetAldalixID(this.connectedAldalix)}.xml");
        }

        protected override IHolderDefinition LoadStoredHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath)
        {
            IHolderDefinition hd = null;
            string filename = DetermineHolderDefinitionProjectFilename(holder, projectHolderDefinitionPath, "xml");
            // If no stored XML exists for this holder, hd stays null and the method returns null.
            if (File.Exists(filename))
            {
                hd = AldalixHolderDefinition.CreateFromFile(filename, this.connectedAldalix);
            }

            // Stored image paths are rebased into the project. Each reference and guidance image
            // keeps only its file name and is placed under a subfolder named after its fiducial
            // GUID, for example <project>/<guid>/ref.tif. Images that are not these plugin
            // definition types keep their paths.
            if (hd != null && hd.FiducialDefinitions != null)
            {
                foreach (var item in hd.FiducialDefinitions.Values)
                {
                    string holderGuidPath = Path.Combine(projectHolderDefinitionPath, item.FiducialGuid.ToString());
                    if (item.ReferenceImage is PluginReferenceImageDefinition ri)
                    {
                        var referenceImageFileName = Path.GetFileName(ri.FilePath);
                        ri.FilePath = Path.Combine(holderGuidPath, referenceImageFileName);
                    }
                    if (item.GuidanceImage is PluginGuidanceImageDefinition gu)
                    {
                        var guidanceImageFileName = Path.GetFileName(gu.FilePath);
                        gu.FilePath = Path.Combine(holderGuidPath, guidanceImageFileName);
                    }
                }
            }

            return hd;
        }

        protected override IHolderDefinition LoadHolderDefinition(string holderDefinitionPath)
        {
            // Unlike the stored variant above, this leaves image paths exactly as the file gives
            // them.
            return AldalixHolderDefinition.CreateFromFile(holderDefinitionPath, this.connectedAldalix);
        }

        void LoadConfigs()
        {
            // Settings come from the config of the assembly holding AldalixMicroscopeManager, not
            // from the host executable's config.
            AppSettingsSection AppSettings = (AppSettingsSection)(ConfigurationManager.OpenExeConfiguration(typeof(AldalixMicroscopeManager).Assembly.Location).GetSection("appSettings"));

            // The folder is resolved against the calling assembly's directory. A relative setting
            // such as "AldalixHolders" ends up next to that assembly.
            var exeDir = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            // AldalixHolders is the default folder name when the setting is absent. An absolute
            // setting replaces the assembly directory, because Path.Combine returns its second
            // argument when that argument is rooted.
            string holderDefinitionFolderName = "AldalixHolders";
            if (AppSettings.Settings["HolderDefinitionsFolderPath"] != null)
                holderDefinitionFolderName = AppSettings.Settings["HolderDefinitionsFolderPath"].Value;
            holderDefinitionFolderPath = Path.Combine(exeDir, holderDefinitionFolderName);

        }

        private void MicroscopeManager_ConnectionStateChanged(object sender, EventArgs e)
        {
            // Read again on every change, so later file names and definition loads use the new
            // instrument, or DEFAULT if it is now null.
            connectedAldalix = microscopeManager.Aldalix;
        }

        /// <summary>
        /// Starts from a copy of masterParameters and overrides only the parameters listed under
        /// parametersNode, so unlisted ones keep the master values. A null node returns the
        /// unchanged copy. Parsing runs under the invariant culture, so numbers use '.' as the
        /// decimal separator whatever the thread's culture is.
        /// </summary>
        static internal AldalixFiducialParameters ReadAcquisitionParameters(
            XmlNode parametersNode,
            AldalixFiducialParameters masterParameters)
        {
            var parameters = new AldalixFiducialParameters();
            parameters.CopyFrom(masterParameters);
            if (parametersNode != null)
            {
                var originalCulture = Thread.CurrentThread.CurrentCulture;

                // The original culture is restored in the finally block, also when a parameter
                // throws.
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                try
                {
                    // We expect finding a set of parameters. The set can be empty.
                    foreach (XmlNode parameterNode in parametersNode.SelectNodes("Parameter"))
                    {
                        if (parametersNode.Attributes == null)
                            throw new HolderDefinitionException("No attributes defined for a parameter.");

                        //Read name attribute
                        XmlAttribute nameAttribute = parameterNode.Attributes["Name"];
                        if (nameAttribute == null)
                            throw new HolderDefinitionException("Missing Name attribute of a parameter.");
                        string parameterName = parameterNode.Attributes["Name"].Value;

                        //Read value attribute
                        XmlAttribute valueAttribute = parameterNode.Attributes["Value"];
                        if (valueAttribute == null)
                            throw new HolderDefinitionException($"Missing Value attribute of parameter {parameterName}.");
                        string parameterValue = parameterNode.Attributes["Value"].Value;
                        // Any failure while converting a value is logged and rethrown as a
                        // HolderDefinitionException that names the value and the parameter. Only
                        // KeyNotFoundException passes through unchanged.
                        try
                        {
                            //Examine attributes.
                            switch (parameterName)
                            {
                                case "Resolution":
                                    //Expecting NNNxMMM
                                    string[] values = parameterValue.Split('x', 'X');
                                    if (values.Length < 2)
                                        throw new HolderDefinitionException();
                                    parameters.Resolution = new ScanResolution(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]));
                                    break;
                                case "Hfw":
                                    //Value expected with units: XXX.XXu, where X are digits and u is optional unit: n|p.
                                    Length.TryParse(parameterValue, Length.LengthUnit.Um, out Length? hfwValue);
                                    parameters.Hfw = hfwValue.HasValue ? hfwValue.Value.Meters : throw new HolderDefinitionException();
                                    break;
                                case "FrameCount":
                                    parameters.FrameCount = Convert.ToInt32(parameterValue);
                                    break;
                                case "FiducialGrid":
                                    //Expecting NNN, MMM, PPP
                                    string[] valuesGrid = parameterValue.Split(',');
                                    if (valuesGrid.Length < 3)
                                        throw new HolderDefinitionException();

                                    parameters.Grid = new FiducialGrid(
                                        Convert.ToInt32(valuesGrid[0]),
                                        Convert.ToInt32(valuesGrid[1]),
                                        Convert.ToDouble(valuesGrid[2]));
                                    break;
                                case "WD":
                                    // Parsed like Hfw, with micrometres as the unit argument, and
                                    // stored in metres.
                                    Length.TryParse(parameterValue, Length.LengthUnit.Um, out Length? wdValue);
                                    parameters.WD = wdValue.HasValue ? wdValue.Value.Meters : throw new HolderDefinitionException();
                                    break;
                                case "HighVoltage":
                                    parameters.HighVoltage = Convert.ToDouble(parameterValue);
                                    break;
                                case "SpotSize":
                                    parameters.SpotSize = Convert.ToDouble(parameterValue);
                                    break;
                                case "Brightness":
                                    var brightnessValue = Convert.ToDouble(parameterValue);
                                    // The range is inclusive, so 0.0 and 1.0 are accepted and 1.01
                                    // throws. This exception is caught by the general handler
                                    // below and wrapped, so its text becomes the inner exception.
                                    if (brightnessValue < 0.0 || brightnessValue > 1.0)
                                        throw new HolderDefinitionException(
                                            $"Brightness value {brightnessValue} is outside supported limits 0.0 - 1.0.");
                                    parameters.Brightness = brightnessValue;
                                    break;
                                case "Contrast":
                                    var contrastValue = Convert.ToDouble(parameterValue);
                                    // Inclusive range of 0 to 100. An out-of-range value is
                                    // wrapped by the handler below in the same way as for
                                    // Brightness.
                                    if (contrastValue < 0.0 || contrastValue > 100.0)
                                        throw new HolderDefinitionException(
                                            $"Contrast value {contrastValue} is outside supported limits 0.0 - 100.0.");
                                    parameters.Contrast = contrastValue;
                                    break;
                                default:
                                    // This exception type is kept distinct so that the handler
                                    // below rethrows it without logging or wrapping.
                                    throw new KeyNotFoundException(
                                        "Unknown or unsupported parameter '" + parameterName + ".");
                            }
                        }
                        catch (KeyNotFoundException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            string msgException = string.Format(
                                "Invalid specification '{0}' of parameter {1}.",
                                parameterValue, parameterName);
                            Log.Write(msgException + " Error message: " + ex.Message,
                                LogSeverity.Error, "Holder definition", nameof(AldalixHolderProvider));

                            throw new HolderDefinitionException(msgException, ex);
                        }
                    }
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = originalCulture;
                }
            }

            return parameters;
        }
        static internal Position ReadHolderOffset(XmlNode holderOffsetNode)
        {
            // Angles are not allowed in an offset. A Position built from default-constructed
            // lengths and angle is passed along, and Value unwraps the returned result.
            return DefinitionUtils.ReadPosition(
                holderOffsetNode, "Holder offset definition error", allowAngles: false,
                new Position(new Length(), new Length(), new Length(), new Angle())).Value;
        }

        static internal string GetAldalixType(IAldalix aldalix)
        {
            if (aldalix == null)
                return "DEFAULT";

            // Each invalid file-name character splits the string, the pieces are rejoined with
            // underscores, and spaces then become underscores. For example, "Model X/2" becomes
            // Model_X_2.
            return String.Join("_", aldalix.VersionInfo.InstrumentType.Split(Path.GetInvalidFileNameChars())).Replace(' ', '_');
        }
        static internal string GetAldalixID(IAldalix aldalix)
        {
            if (aldalix == null)
                return "DEFAULT";

            // Cleans the instrument ID in the same way as the type, so an ID containing path
            // separators or spaces still gives a single file-name fragment.
            return String.Join("_", aldalix.InstrumentID.Split(Path.GetInvalidFileNameChars())).Replace(' ', '_');
        }
        #region IHolderProvider

        /// <summary>
        /// These explicit interface members forward to the base class overloads with the same
        /// arguments.
        /// </summary>
        IHolderDefinition IHolderProvider.GetHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath) =>
            GetHolderDefinition(holder, projectHolderDefinitionPath);
        IHolderDefinition IHolderProvider.GetHolderDefinition(IHolderInfo holder, Stream localStoredDefinitionStream) => 
            GetHolderDefinition(holder, localStoredDefinitionStream);

        void IHolderProvider.SaveHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath) =>
            SaveHolderDefinition(holder, projectHolderDefinitionPath);
        void IHolderProvider.SaveHolderDefinition(IHolderInfo holder, IHolderDefinition holderDefinition, string projectHolderDefinitionPath) =>
            SaveHolderDefinition(holder, holderDefinition, projectHolderDefinitionPath);
        void IHolderProvider.SaveHolderDefinition(IHolderInfo holder, IHolderDefinition holderDefinition, Stream localStoredDefinitionStream) =>
            SaveHolderDefinition(holder, holderDefinition, localStoredDefinitionStream);

        #endregion
        #region IPluginDescriptor

        /// <summary>
        /// The plugin GUID comes from the base class.
        /// </summary>
        Guid IPluginDescriptor.PluginGuid => base.PluginGuid;

        #endregion
    }
}
