/*
 * Detector subtypes with a fixed GUID. Unknown is 0 and the default; the subtypes themselves are
 * identified only by the numbers 1 to 3.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Possible SFEG EDS detector subtype values.
    /// </summary>
    [GuidAttribute("79F2E625-3CE9-4C1E-BCEF-D702456B7188")]
    public enum enQuantDetectorSubtypes
    {
        enQuantDetectorSubtypes_Unknown = 0,
        enQuantDetectorSubtypes_Subtype1 = 1,
        enQuantDetectorSubtypes_Subtype2 = 2,
        enQuantDetectorSubtypes_Subtype3 = 3
    }
}
