/*
 * Gives each licensable option its own bit, so a set of options fits in one int.
 */
namespace Maps.Licensing.Providers
{
    public enum BProtectedOptions : int
    {
        None = 0,
        /// <summary>
        /// Sets every bit but the sign bit, which covers each option below.
        /// </summary>
        All = 0x7fffffff,
        BigSnapshot = 0x01,
        XtOnline = 0x02,
        ExternalImageImport = 0x04,
        StageCorrelation = 0x10,
        ColorCorrelation = 0x20,
        Stitching = 0x40,
        LaOnline = 0x80,
        AldalixOnline = 0x100,
        MiningReporting = 0x200,
        Mineralogy = 0x400,
        Annotations = 0x800,
        TemOnline = 0x1000,
        ArrayTomography = 0x2000,
        Analytics = 0x4000,
    };
}
