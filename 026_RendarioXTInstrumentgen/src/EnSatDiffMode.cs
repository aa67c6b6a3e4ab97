using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// SatDiffModes as used by BEEP client/server interface in dwell point list.
    /// </summary>
    [GuidAttribute("41089C88-712D-4B15-864E-5532AC63E868")]
    public enum enSatDiffMode
    {
        /// <summary>
        /// Uniform is 0 and the default.
        /// </summary>
        enUniform, // default
        enConstantFog,
        enManual
    }
}
