/*
 * Reads a holder definition from XML and serves the part that fits the connected microscope.
 * Loading builds a common specification under DEFAULT, holding the holder offset, default
 * acquisition parameters and fiducials. It also adds one specification per
 * MicroscopeSpecific/Microscope entry, keyed by its Type attribute. HolderOffset and
 * FiducialDefinitions look up the specification for the connected microscope's type and fall back
 * to DEFAULT when none exists or it lacks the value. Instances come only from the two factory
 * methods, one loading a file and one copying another definition, and they are serializable by
 * data contract.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.HolderManager;
using Maps.Plugins.Data.Holder;
using Maps.Plugins.Interfaces;
using PhMath = SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(AldalixFiducialParameters))]
    [KnownType(typeof(AldalixFiducialDefinition))]
    public class AldalixHolderDefinition : IPluginHolderDefinition
    {
        /// <summary>
        /// Not a data member. It serves only to pick the microscope-specific specification in the
        /// lookups below.
        /// </summary>
        private readonly PhMath.IAldalix connectedAldalix;
        /// <summary>
        /// Key of the common specification, which the lookups fall back to.
        /// </summary>
        internal const string DefaultSpecificationName = "DEFAULT";

        #region Public definition properties

        [DataMember]
        public string OriginalDefinitionXmlFilePath { get; set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public Guid HolderGuid { get; private set; }

        [DataMember]
        public DateTime DefinitionTimeStamp { get; private set; }

        [DataMember]
        public Version DefinitionVersion { get; private set; }

        public Position HolderOffset
        {
            get
            {
                aldalixHolderSpecifications.TryGetValue(AldalixHolderProvider.GetAldalixType(connectedAldalix), out AldalixHolderSpecification aldalixHolderSpecification);
                Position? offset = aldalixHolderSpecification?.HolderOffset;
                // The fallback indexer throws KeyNotFoundException when no DEFAULT entry exists.
                // After a successful load that entry always exists, and its offset always has a
                // value because it is read with a zero default.
                return (offset != null) ? offset.GetValueOrDefault() : aldalixHolderSpecifications[DefaultSpecificationName].HolderOffset.Value;
            }
        }

        public IDictionary<Guid, IFiducialDefition> FiducialDefinitions
        {
            get
            {
                aldalixHolderSpecifications.TryGetValue(AldalixHolderProvider.GetAldalixType(connectedAldalix), out AldalixHolderSpecification aldalixHolderSpecification);
                // Specifications read from MicroscopeSpecific never set FiducialDefinitions, so a
                // loaded definition returns the DEFAULT fiducials for every microscope type.
                return aldalixHolderSpecification?.FiducialDefinitions ?? aldalixHolderSpecifications[DefaultSpecificationName].FiducialDefinitions;
            }
        }
        #endregion

        #region Internal fields

        [DataMember]
        private AldalixFiducialParameters defaultAcquisitionParameters = new AldalixFiducialParameters();

        [DataMember]
        private Dictionary<string, AldalixHolderSpecification> aldalixHolderSpecifications = new Dictionary<string, AldalixHolderSpecification>();

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so every instance goes through CreateFromFile or CreateFromDefnition.
        /// </summary>
        private AldalixHolderDefinition(PhMath.IAldalix aldalix)
        {
            connectedAldalix = aldalix;
        }

        public static AldalixHolderDefinition CreateFromFile(string definitionFilePath, PhMath.IAldalix aldalix)
        {
            var holderDefinition = new AldalixHolderDefinition(aldalix);
            holderDefinition.LoadFromDefinitionFile(definitionFilePath);
            return holderDefinition;
        }

        public static AldalixHolderDefinition CreateFromDefnition(IHolderDefinition holderDefinition, PhMath.IAldalix aldalix)
        {
            // A null argument, or a definition of another type, fails the cast and raises
            // HolderDefinitionException.
            var proberDefinition = holderDefinition as AldalixHolderDefinition;

            if (proberDefinition == null)
            {
                throw new HolderDefinitionException("Could not copy holder definition. AldalixHolderDefinition expected.");
            }

            var result = new AldalixHolderDefinition(aldalix);
            result.CopyFromDefinition(proberDefinition);
            return result;
        }

        #endregion

        #region Load and save methods

        /// <summary>
        /// Loads definition from the given definition file.
        /// </summary>
        /// <param name="definitionFilePath">Path where to load the definition from.</param>
        private void LoadFromDefinitionFile(string definitionFilePath)
        {
            // The path is stored before parsing begins.
            OriginalDefinitionXmlFilePath = definitionFilePath;
            try
            {
                string holderDefinitionFolderPath = Path.GetDirectoryName(definitionFilePath);
                var definitionDocument = new XmlDocument();
                // With no resolver, the document loads without fetching external DTDs or entities.
                definitionDocument.XmlResolver = null;
                definitionDocument.Load(definitionFilePath);

                // definition information
                XmlNode rootNode = definitionDocument.DocumentElement;

                // DefinitionTimeStamp
                XmlNode definitionTimeStampNode = rootNode.SelectSingleNode(nameof(DefinitionTimeStamp));
                if (definitionTimeStampNode != null)
                {
                    try
                    {
                        // The timestamp must match the 24-hour pattern exactly, after trimming,
                        // using the invariant culture; any other layout fails.
                        DefinitionTimeStamp = DateTime.ParseExact(definitionTimeStampNode.InnerText.Trim(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        // Any parse failure is reported with the expected pattern instead of the
                        // parser's own message.
                        throw new HolderDefinitionException("Incorrect format of timestamp. Use yyyy-MM-dd HH:mm:ss.");
                    }
                }
                else
                {
                    throw new HolderDefinitionException("Timestamp not defined.");
                }

                // Version, name and GUID are read in this order after the timestamp. An error
                // raised before ReadGuid leaves HolderGuid empty, so the wrapped message then
                // carries no GUID.
                DefinitionVersion = DefinitionUtils.ReadVersion(rootNode, nameof(DefinitionVersion), "Definition version missing.", "Incorrect specification of the definition version");
                Name = DefinitionUtils.ReadName(rootNode);
                HolderGuid = DefinitionUtils.ReadGuid(rootNode);

                // default/common specification
                var specification = new AldalixHolderSpecification();

                XmlNode holderOffset = rootNode.SelectSingleNode("HolderOffset");
                // A missing HolderOffset node yields a zero position, so the common offset always
                // has a value.
                specification.HolderOffset = DefinitionUtils.ReadPosition(holderOffset, "Holder offset definition error", defaultValue: new Position(0, 0, 0, 0)).Value;

                XmlNode defaultAcquisitionParametersNode = rootNode.SelectSingleNode("AcquisitionParameters");
                if (defaultAcquisitionParametersNode != null)
                {
                    // Parsed values are layered onto defaultAcquisitionParameters. A missing node
                    // leaves the specification's defaults null, and that null is what each
                    // fiducial then receives.
                    specification.DefaultFiducialParameters = ReadAcquisitionParameters(defaultAcquisitionParametersNode);
                }
                else
                {
                    specification.DefaultFiducialParameters = null;
                }

                specification.FiducialDefinitions = new Dictionary<Guid, IFiducialDefition>();
                // Fiducials are stored by their GUID through the indexer, so a later duplicate
                // replaces an earlier one without error. Each fiducial gets the common default
                // parameters and the definition file's folder.
                foreach (XmlNode definitionNode in rootNode.SelectNodes("FiducialDefinitions/Fiducial"))
                {
                    var fiducialDefinition = ReadFiducialDefinition(definitionNode, specification.DefaultFiducialParameters, holderDefinitionFolderPath);
                    specification.FiducialDefinitions[fiducialDefinition.FiducialGuid] = fiducialDefinition;
                }
                aldalixHolderSpecifications[DefaultSpecificationName] = specification;

                // microscope specific
                foreach (XmlNode node in rootNode.SelectNodes("MicroscopeSpecific/Microscope"))
                {
                    var aldalixHolderSpecification = new AldalixHolderSpecification();

                    // The Type attribute is required; a missing or empty value aborts the load.
                    var microscopeType = node.Attributes["Type"]?.Value;
                    if (string.IsNullOrEmpty(microscopeType))
                    {
                        throw new HolderDefinitionException("Missing microscope type.");
                    }

                    XmlNode microscopeHolderOffset = node.SelectSingleNode("HolderOffset");
                    // With needsOffset false the offset may stay null, and HolderOffset then falls
                    // back to the DEFAULT offset.
                    aldalixHolderSpecification.HolderOffset = DefinitionUtils.ReadPosition(microscopeHolderOffset, "Holder offset definition error", needsOffset: false);

                    XmlNode specificationAcquisitionParametersNode = node.SelectSingleNode("AcquisitionParameters");
                    if (specificationAcquisitionParametersNode != null)
                    {
                        aldalixHolderSpecification.DefaultFiducialParameters = ReadAcquisitionParameters(specificationAcquisitionParametersNode);
                    }
                    else
                    {
                        aldalixHolderSpecification.DefaultFiducialParameters = null;
                    }

                    // A repeated Type replaces the earlier entry for that type.
                    aldalixHolderSpecifications[microscopeType] = aldalixHolderSpecification;
                }
            }
            catch (Exception e)
            {
                // Every failure, including the HolderDefinitionExceptions thrown above, is
                // rewrapped. A bad timestamp, for example, yields "Cannot read definition of
                // holder. Error:" followed by a line break and "Incorrect format of timestamp...",
                // with the GUID in brackets only once it has been read.
                var text = new StringBuilder("Cannot read definition of holder");
                if (HolderGuid != Guid.Empty)
                {
                    text.Append(" [" + HolderGuid.ToString() + "]");
                }
                text.Append(". Error:\r\n" + e.Message);
                throw new HolderDefinitionException(text.ToString(), e);
            }
        }

        /// <summary>
        /// Copies data from another definition to this one.
        /// </summary>
        /// <param name="other">The definition to copy.</param>
        private void CopyFromDefinition(AldalixHolderDefinition other)
        {
            // A null source leaves this definition unchanged.
            if (other != null)
            {
                Name = other.Name;
                HolderGuid = other.HolderGuid;
                DefinitionTimeStamp = other.DefinitionTimeStamp;
                DefinitionVersion = other.DefinitionVersion;
                OriginalDefinitionXmlFilePath = other.OriginalDefinitionXmlFilePath;

                // Only the dictionary entries are copied. Both definitions therefore share the
                // same specification objects and their fiducial dictionaries, so adding to or
                // removing from one's FiducialDefinitions also changes the other's.
                foreach (var specification in other.aldalixHolderSpecifications)
                {
                    aldalixHolderSpecifications[specification.Key] = specification.Value;
                }
            }
        }

        /// <summary>
        /// Reads Aldalix-specific acquisition parameters from given configuration XML element.
        /// </summary>
        /// <param name="parametersNode">XML element of the definition containing the parameters.</param>
        /// <returns>Acquisition parameters loaded from the definition.</returns>
        private AldalixFiducialParameters ReadAcquisitionParameters(XmlNode parametersNode)
        {
            // Uses this instance's defaultAcquisitionParameters as the base for the parsed values.
            return AldalixHolderProvider.ReadAcquisitionParameters(parametersNode, defaultAcquisitionParameters);
        }

        /// <summary>
        /// Reads a fiducial definition from given configuration XML element.
        /// </summary>
        /// <param name="fiducialDefinitionNode">XML element of the definition containing the fiducial.</param>
        /// <param name="masterParameters">The calculated parameters based on default parameters and previously listed fiducials.</param>
        /// <param name="holderDefinitionFolderPath">The holder definition folder path.</param>
        /// <returns>Fiducial definition loaded from the definition.</returns>
        private PluginFiducialDefinition<AldalixFiducialParameters> ReadFiducialDefinition(XmlNode fiducialDefinitionNode, AldalixFiducialParameters masterParameters, string holderDefinitionFolderPath)
        {
            // The folder path goes to the fiducial definition along with its node and master
            // parameters.
            return new AldalixFiducialDefinition(fiducialDefinitionNode, masterParameters, holderDefinitionFolderPath);
        }

        #endregion
    }
}
