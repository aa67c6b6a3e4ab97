/*
 * Detector window types with explicit values 0 to 11 and a fixed GUID for COM interop.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Window type.
    /// </summary>
    [GuidAttribute("1DBB09B9-CAF8-4AAA-9311-CD54C109C1C4")]
    public enum enQuantWindowTypes
    {
        enQuantWindowTypes_Beryllium = 0,
        enQuantWindowTypes_Parylene = 1,
        enQuantWindowTypes_Aluminium = 2,
        enQuantWindowTypes_ZMax = 3,
        enQuantWindowTypes_Quantum = 4,
        enQuantWindowTypes_Norvar = 5,
        enQuantWindowTypes_Plexus = 6,
        enQuantWindowTypes_PTWTP = 7,
        enQuantWindowTypes_AP3 = 8,
        enQuantWindowTypes_AP5 = 9,
        /// <summary>
        /// None is 10, not 0, so a default-initialized value reads as Beryllium. The last member
        /// follows None at 11.
        /// </summary>
        enQuantWindowTypes_None = 10,
        enQuantWindowTypes_AmptekC2 = 11
    }
}
