namespace SydaLia.Types.Aldalix
{
    /// <summary>
    /// The backscatter detector's segment combinations and the secondary electron detector. The
    /// values are those of the plugin's DetectorMode, so either converts to the other by a cast.
    /// </summary>
    public enum DetectorMode
    {
        All = 0,
        NorthSouth = 1,
        EastWest = 2,
        A = 3,
        B = 4,
        C = 5,
        D = 6,
        Sed = 7,
        Mix = 8,
    }

    /// <summary>
    /// How one segment of the backscatter detector takes part in the signal.
    /// </summary>
    public enum DetectorSegment
    {
        Off,
        InPlane,
        Inverted,
    }

    /// <summary>
    /// The weights of the backscatter and secondary electron signals in a mixed image.
    /// </summary>
    public struct DetectorMixFactors
    {
        public double Bsd { get; set; }

        public double Sed { get; set; }
    }

    /// <summary>
    /// The axes of a multi-axis stage.
    /// </summary>
    public enum MultiStageAxisId
    {
        X,
        Y,
        Z,
        Rotation,
        Tilt,
    }
}
