/*
 * Lists detector modes; some names are aliases that share a value: All, Bsd and BSDFull are 0, and
 * TopoA equals NorthSouth.
 */
namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Detector modes used for acquisition.
    /// </summary>
    public enum DetectorMode
    {
        All = 0,
        Bsd = 0,
        NorthSouth = 1,
        EastWest = 2,
        A = 3,
        B = 4,
        C = 5,
        D = 6,
        Sed = 7,
        Mix = 8,
        BSDFull = All,
        TopoA = NorthSouth,
        TopoB = EastWest,
    }
}
