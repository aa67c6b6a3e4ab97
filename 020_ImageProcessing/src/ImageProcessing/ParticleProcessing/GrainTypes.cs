namespace ImageProcessing.ParticleProcessing
{
    /// <summary>
    /// A point that stands for a grain: where its X-ray is acquired and what it holds.
    /// </summary>
    public interface IDominantPoint
    {
    }

    /// <summary>
    /// The classified points of a particle with their neighbouring associations.
    /// </summary>
    public class ClassifiedParticlePoints
    {
    }

    /// <summary>
    /// A grain found inside a particle mask.
    /// </summary>
    public class GrainRegion
    {
    }
}

namespace ImageProcessing.ParticleProcessing.MLA
{
    /// <summary>
    /// The settings of the iterative (MLA) particle splitter.
    /// </summary>
    public class MlaSplitterSettings
    {
    }
}

namespace ImageProcessing.GrainProcessing
{
    /// <summary>
    /// One piece of a grain's mask in global coordinates.
    /// </summary>
    public class GrainPathInputDataSubRegion
    {
    }
}

namespace ImageProcessing.MaskProcessing
{
    /// <summary>
    /// Statistics of one grain taken from its mask and BSE data.
    /// </summary>
    public class GrainMetadata
    {
    }
}
