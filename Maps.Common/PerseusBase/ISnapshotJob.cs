namespace Maps.Common.PerseusBase
{
    /// <summary>
    /// Marks a job that takes one image.
    /// </summary>
    public interface ISnapshotJob
    {
    }
}
