namespace ImageProcessing.SampleSegmentation
{
    /// <summary>
    /// The settings of particle splitting for one run of the segmentor.
    /// </summary>
    public class ParticleSplitterSettings
    {
    }

    /// <summary>
    /// The settings of grain segmentation within particles.
    /// </summary>
    public class GrainSegmentationSettings
    {
    }

    /// <summary>
    /// The particle and grain settings of a sample segmentation, as stored in a settings file.
    /// </summary>
    public class SampleSegmentationSettings
    {
    }

    /// <summary>
    /// A grain found for drawing, with its acquisition points.
    /// </summary>
    public class GrainData
    {
    }
}
