namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Strategy used to determine the working distance of a job.
    /// </summary>
    public enum FocusStrategy
    {
        /// <summary>
        /// None means no working distance is determined by the job.
        /// </summary>
        None = 0,
        Fixed = 1,
        Interpolated = 2,
    }
}
