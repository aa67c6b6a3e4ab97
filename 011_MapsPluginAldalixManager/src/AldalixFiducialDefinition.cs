/*
 * Ties the generic plugin fiducial definition to Aldalix fiducial parameters, so a fiducial can be
 * built either from a holder definition XML node or from existing fiducial info. Its one override
 * hands parameter parsing to AldalixHolderProvider and passes the master parameters to it.
 */
using Maps.Plugins.Data.Holder;
using Maps.Plugins.Interfaces;
using System.Runtime.Serialization;
using System.Xml;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(AldalixFiducialParameters))]
    [KnownType(typeof(PluginReferenceImageDefinition))]
    [KnownType(typeof(PluginGuidanceImageDefinition))]
    public class AldalixFiducialDefinition : PluginFiducialDefinition<AldalixFiducialParameters>
    {
        public AldalixFiducialDefinition(XmlNode definitionNode, AldalixFiducialParameters holderAcquisitionParameters, string holderDefinitionFolderPath)
            : base(definitionNode, holderAcquisitionParameters, holderDefinitionFolderPath)
        {

        }

        public AldalixFiducialDefinition(IFiducialInfo fiducial, AldalixFiducialParameters acquisitionParameters)
            :base(fiducial, acquisitionParameters)
        {

        }

        protected override AldalixFiducialParameters ReadAcquisitionParameters(XmlNode parametersNode, AldalixFiducialParameters masterParameters)
        {
            return AldalixHolderProvider.ReadAcquisitionParameters(parametersNode, masterParameters);
        }
    }
}
