/*
 * Grain segmentation choices without explicit values, so their numbers follow declaration order, 0
 * to 2.
 */
namespace ImageProcessing.SampleSegmentation
{
    public enum GrainSegmentationAlgorithm
    {
        ClassicKMeans,
        HybridKMeans,
        DBScan,
    }
}
