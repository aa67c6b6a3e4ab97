/*
 * Quantification correction types with a fixed GUID. Unknown is 0 and the default; the four named
 * methods are numbered explicitly from 1 to 4.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Correction type.
    /// </summary>
    [GuidAttribute("FBB024F3-D952-41F5-9BFF-1C2C6B670BA0")]
    public enum enQuantCorrectionType
    {
        enQuantCorrectionType_Unknown = 0,
        enQuantCorrectionType_Proza = 1,
        enQuantCorrectionType_ZAF = 2,
        enQuantCorrectionType_CliffLorimer = 3,
        enQuantCorrectionType_CliffLorimerAbs = 4
    }
}
