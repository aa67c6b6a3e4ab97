using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.HolderManager;

namespace Rendario.Applications.Perseus.HolderManager
{
    /// <summary>
    /// A holder definition (or calibration) file that cannot be read or used.
    /// </summary>
    [Serializable]
    public class HolderDefinitionException : Exception
    {
        public HolderDefinitionException()
            : base("Incorrect holder definition.")
        {
        }

        public HolderDefinitionException(string message)
            : base(message)
        {
        }

        public HolderDefinitionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected HolderDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Reads the common elements of holder definition files. Lengths are numbers with an optional
    /// SI prefix letter (m, u, n, p: "1.5m" is 1.5 mm), micrometers without; angles are degrees.
    /// </summary>
    public static class DefinitionUtils
    {
        /// <summary>
        /// The version in the named child element, e.g. &lt;DefinitionVersion&gt;1.2&lt;/DefinitionVersion&gt;.
        /// </summary>
        public static Version ReadVersion(XmlNode parentNode, string nodeName, string missingMessage, string incorrectMessage)
        {
            XmlNode node = parentNode.SelectSingleNode(nodeName);
            if (node == null)
            {
                throw new HolderDefinitionException(missingMessage);
            }
            if (!Version.TryParse(node.InnerText.Trim(), out Version version))
            {
                throw new HolderDefinitionException(incorrectMessage + ": '" + node.InnerText.Trim() + "'.");
            }
            return version;
        }

        /// <summary>
        /// The text of the Name element, which must not be empty.
        /// </summary>
        public static string ReadName(XmlNode parentNode)
        {
            string name = parentNode.SelectSingleNode("Name")?.InnerText.Trim();
            if (string.IsNullOrEmpty(name))
            {
                throw new HolderDefinitionException("Name not defined.");
            }
            return name;
        }

        /// <summary>
        /// The GUID in the Guid element.
        /// </summary>
        public static Guid ReadGuid(XmlNode parentNode)
        {
            XmlNode node = parentNode.SelectSingleNode("Guid");
            if (node == null)
            {
                throw new HolderDefinitionException("Guid not defined.");
            }
            if (!Guid.TryParse(node.InnerText.Trim(), out Guid guid))
            {
                throw new HolderDefinitionException("Incorrect Guid '" + node.InnerText.Trim() + "'.");
            }
            return guid;
        }

        /// <summary>
        /// A position from the attributes X and Y (lengths) and the optional Z (length) and R
        /// (angle), e.g. &lt;HolderOffset X="-1.5m" Y="200" R="90"/&gt;. Without the node the
        /// default is returned; without a default either, a required position is an error and an
        /// optional one is null. An R where angles are not allowed is an error.
        /// </summary>
        public static Position? ReadPosition(XmlNode node, string errorMessage, bool allowAngles = true, Position? defaultValue = null, bool needsOffset = true)
        {
            if (node == null)
            {
                if (defaultValue.HasValue || !needsOffset)
                {
                    return defaultValue;
                }
                throw new HolderDefinitionException(errorMessage + ": position missing.");
            }

            Length x = ReadLength(node, "X", errorMessage, true).Value;
            Length y = ReadLength(node, "Y", errorMessage, true).Value;
            Length? z = ReadLength(node, "Z", errorMessage, false);
            Angle? r = null;
            string angleText = node.Attributes?["R"]?.Value;
            if (angleText != null)
            {
                if (!allowAngles)
                {
                    throw new HolderDefinitionException(errorMessage + ": no angle may be given.");
                }
                if (!double.TryParse(angleText, NumberStyles.Float, CultureInfo.InvariantCulture, out double degrees))
                {
                    throw new HolderDefinitionException(errorMessage + ": incorrect angle '" + angleText + "'.");
                }
                r = Angle.FromDegrees(degrees);
            }
            return new Position(x, y, z, r);
        }

        private static Length? ReadLength(XmlNode node, string attribute, string errorMessage, bool required)
        {
            string text = node.Attributes?[attribute]?.Value;
            if (text == null)
            {
                if (required)
                {
                    throw new HolderDefinitionException(errorMessage + ": " + attribute + " missing.");
                }
                return null;
            }
            if (!Length.TryParse(text, Length.LengthUnit.Um, out Length? length) || !length.HasValue)
            {
                throw new HolderDefinitionException(errorMessage + ": incorrect " + attribute + " '" + text + "'.");
            }
            return length;
        }
    }
}

namespace Maps.Plugins.Data.Holder
{
    /// <summary>
    /// An image file that belongs to a fiducial of a holder definition.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class PluginImageDefinition
    {
        protected PluginImageDefinition(string filePath)
        {
            FilePath = filePath;
        }

        [DataMember]
        public string FilePath { get; set; }
    }

    /// <summary>
    /// The image a fiducial is recognized by.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PluginReferenceImageDefinition : PluginImageDefinition
    {
        public PluginReferenceImageDefinition(string filePath)
            : base(filePath)
        {
        }
    }

    /// <summary>
    /// The image that shows the user where the fiducial is.
    /// </summary>
    [DataContract(IsReference = true)]
    public class PluginGuidanceImageDefinition : PluginImageDefinition
    {
        public PluginGuidanceImageDefinition(string filePath)
            : base(filePath)
        {
        }
    }

    /// <summary>
    /// A fiducial of a holder: its GUID and name, the acquisition parameters it is imaged with
    /// and its images. In a definition file:
    /// &lt;Fiducial&gt;&lt;Guid&gt;…&lt;/Guid&gt;&lt;Name&gt;…&lt;/Name&gt;&lt;AcquisitionParameters&gt;…&lt;/AcquisitionParameters&gt;
    /// &lt;ReferenceImage File="…"/&gt;&lt;GuidanceImage File="…"/&gt;&lt;/Fiducial&gt;, the files relative to the
    /// definition's folder.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class PluginFiducialDefinition<TParameters> : IFiducialDefition
        where TParameters : class
    {
        /// <summary>
        /// Reads the fiducial; parameters it does not give are those of the holder.
        /// </summary>
        protected PluginFiducialDefinition(XmlNode definitionNode, TParameters holderAcquisitionParameters, string holderDefinitionFolderPath)
        {
            FiducialGuid = DefinitionUtils.ReadGuid(definitionNode);
            Name = DefinitionUtils.ReadName(definitionNode);
            AcquisitionParameters = ReadAcquisitionParameters(definitionNode.SelectSingleNode("AcquisitionParameters"), holderAcquisitionParameters);
            string referenceFile = definitionNode.SelectSingleNode("ReferenceImage")?.Attributes?["File"]?.Value;
            if (referenceFile != null)
            {
                ReferenceImage = new PluginReferenceImageDefinition(Path.Combine(holderDefinitionFolderPath ?? string.Empty, referenceFile));
            }
            string guidanceFile = definitionNode.SelectSingleNode("GuidanceImage")?.Attributes?["File"]?.Value;
            if (guidanceFile != null)
            {
                GuidanceImage = new PluginGuidanceImageDefinition(Path.Combine(holderDefinitionFolderPath ?? string.Empty, guidanceFile));
            }
        }

        /// <summary>
        /// A fiducial as calibrated: the fiducial's identity with the parameters found.
        /// </summary>
        protected PluginFiducialDefinition(IFiducialInfo fiducial, TParameters acquisitionParameters)
        {
            FiducialGuid = fiducial.FiducialGuid;
            Name = fiducial.Name;
            AcquisitionParameters = acquisitionParameters;
        }

        [DataMember]
        public Guid FiducialGuid { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public TParameters AcquisitionParameters { get; private set; }

        [DataMember]
        public object ReferenceImage { get; private set; }

        [DataMember]
        public object GuidanceImage { get; private set; }

        /// <summary>
        /// The plugin's parameters in the node, over the master parameters; a null node gives the
        /// master parameters.
        /// </summary>
        protected abstract TParameters ReadAcquisitionParameters(XmlNode parametersNode, TParameters masterParameters);
    }

    /// <summary>
    /// Finds, loads and stores a plugin's holder definitions: the definition files of the plugin's
    /// holder folder, the copies kept in a project (the definition file named after the holder's
    /// GUID, each fiducial's images in a folder named after the fiducial's GUID) and definitions
    /// streamed as data contracts.
    /// </summary>
    public abstract class PluginHolderProvider<T>
        where T : class, IPluginHolderDefinition
    {
        protected IPluginDescriptor pluginDescriptor;

        /// <summary>
        /// The folder of the plugin's holder definition files.
        /// </summary>
        protected string holderDefinitionFolderPath;

        public Guid PluginGuid => pluginDescriptor.PluginGuid;

        public abstract string DeterminePluginCalibrationFilePath(string calibrationFolderPath, IHolderInfo holderInfo);

        public abstract string DeterminePluginOffsetFilePath(string calibrationFolderPath, IHolderInfo holderInfo);

        /// <summary>
        /// The plugin's own folder in the calibration folder.
        /// </summary>
        public string DeterminePluginCalibrationFolderPath(string calibrationFolderPath)
        {
            return Path.Combine(calibrationFolderPath, PluginGuid.ToString());
        }

        protected string DetermineHolderDefinitionProjectFilename(IHolderInfo holder, string projectHolderDefinitionPath, string extension)
        {
            return Path.Combine(projectHolderDefinitionPath, holder.HolderGuid + "." + extension);
        }

        /// <summary>
        /// The project's copy of the holder's definition, or null.
        /// </summary>
        protected abstract IHolderDefinition LoadStoredHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath);

        protected abstract IHolderDefinition LoadHolderDefinition(string holderDefinitionPath);

        /// <summary>
        /// The project's copy of the holder's definition, else the definition file of the holder
        /// folder with the holder's GUID, else null.
        /// </summary>
        public IHolderDefinition GetHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath)
        {
            return LoadStoredHolderDefinition(holder, projectHolderDefinitionPath) ?? FindHolderDefinition(holder);
        }

        public IHolderDefinition GetHolderDefinition(IHolderInfo holder, Stream localStoredDefinitionStream)
        {
            return (IHolderDefinition)new DataContractSerializer(typeof(T)).ReadObject(localStoredDefinitionStream);
        }

        /// <summary>
        /// Copies the holder's definition from the holder folder into the project.
        /// </summary>
        public void SaveHolderDefinition(IHolderInfo holder, string projectHolderDefinitionPath)
        {
            IHolderDefinition definition = FindHolderDefinition(holder);
            if (definition == null)
            {
                throw new HolderDefinitionException("No definition of holder " + holder.HolderGuid + " in " + holderDefinitionFolderPath + ".");
            }
            SaveHolderDefinition(holder, definition, projectHolderDefinitionPath);
        }

        /// <summary>
        /// Copies the definition's file into the project under the holder's GUID and each
        /// fiducial's images into the fiducial's folder.
        /// </summary>
        public void SaveHolderDefinition(IHolderInfo holder, IHolderDefinition holderDefinition, string projectHolderDefinitionPath)
        {
            Directory.CreateDirectory(projectHolderDefinitionPath);
            File.Copy(((T)holderDefinition).OriginalDefinitionXmlFilePath, DetermineHolderDefinitionProjectFilename(holder, projectHolderDefinitionPath, "xml"), true);
            foreach (IFiducialDefition fiducial in holderDefinition.FiducialDefinitions.Values)
            {
                string fiducialFolder = Path.Combine(projectHolderDefinitionPath, fiducial.FiducialGuid.ToString());
                foreach (object image in new[] { fiducial.ReferenceImage, fiducial.GuidanceImage })
                {
                    if (image is PluginImageDefinition imageDefinition && File.Exists(imageDefinition.FilePath))
                    {
                        Directory.CreateDirectory(fiducialFolder);
                        File.Copy(imageDefinition.FilePath, Path.Combine(fiducialFolder, Path.GetFileName(imageDefinition.FilePath)), true);
                    }
                }
            }
        }

        public void SaveHolderDefinition(IHolderInfo holder, IHolderDefinition holderDefinition, Stream localStoredDefinitionStream)
        {
            new DataContractSerializer(typeof(T)).WriteObject(localStoredDefinitionStream, holderDefinition);
        }

        /// <summary>
        /// The definition file of the holder folder whose GUID is the holder's; files that cannot
        /// be read are passed over.
        /// </summary>
        private IHolderDefinition FindHolderDefinition(IHolderInfo holder)
        {
            if (holderDefinitionFolderPath == null || !Directory.Exists(holderDefinitionFolderPath))
            {
                return null;
            }
            foreach (string file in Directory.GetFiles(holderDefinitionFolderPath, "*.xml"))
            {
                try
                {
                    if (LoadHolderDefinition(file) is T definition && definition.HolderGuid == holder.HolderGuid)
                    {
                        return definition;
                    }
                }
                catch (HolderDefinitionException)
                {
                }
            }
            return null;
        }
    }
}
