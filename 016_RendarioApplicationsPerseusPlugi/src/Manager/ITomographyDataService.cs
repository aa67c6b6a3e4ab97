/*
 * Declares access to batch-position data attached to layer objects at three levels: the root layer
 * group, each position group, and each annotation layer of an area. Each level has a Get lookup
 * and a GetOrCreate lookup, and the group and area levels also have a method that copies imported
 * source parameters onto the attached target parameters.
 */
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports;
using Maps.Plugins.Interfaces;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    public interface ITomographyDataService
    {
        BatchPositionRootParameters GetRootParameters(ILayerGroup rootGroup);
        BatchPositionRootParameters GetOrCreateRootParameters(ILayerGroup rootGroup);

        BatchPositionGroupParameters GetParameters(ILayerGroup positionGroup);
        BatchPositionGroupParameters GetOrCreateParameters(ILayerGroup positionGroup);
        void SetUpBatchPositionGroupParameters(BatchPositionParameters sourceParameters,
            BatchPositionGroupParameters targetParameters);

        BatchPositionAreaParameters GetParameters(IAnnotationLayer positionLayer);
        BatchPositionAreaParameters GetOrCreateParameters(IAnnotationLayer positionLayer);
        void SetUpBatchPositionAreaParameters(ITemplateAreaParameters sourceParameters,
            BatchPositionAreaParameters targetParameters);
    }
}
