/*
 * Board revisions, each one below its revision number: EDS1 is 0 and EDS2 is 1.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EDS board revision.
    /// </summary>
    [GuidAttribute("EE8D1EE2-CB09-4119-8582-2BFA02CAA10E")]
    public enum enQuantEDSBoardRev
    {
        enQuantEDSBoardRev_EDS1 = 0,
        enQuantEDSBoardRev_EDS2 = 1
    }
}
