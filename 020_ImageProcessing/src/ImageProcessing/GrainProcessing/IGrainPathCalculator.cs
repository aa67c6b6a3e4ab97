namespace ImageProcessing.GrainProcessing
{
    /// <summary>
    /// Builds an SVG path for a grain from its traced perimeters.
    /// </summary>
    public interface IGrainPathCalculator
    {
        IExternalPerimeterGenerator ExternalPerimeterGenerator { get; }
        /// <summary>
        /// Generates an SVG path. Coordinates are relative to the <paramref name="targetGrain"/> global bounds coordinates
        /// </summary>
        string GeneratePath(IGrainPathInputData targetGrain);
    }
}
