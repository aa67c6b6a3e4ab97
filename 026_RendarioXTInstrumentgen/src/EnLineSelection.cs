/*
 * X-ray line series selections, with a fixed GUID for COM interop. The values are sequential, not
 * bit flags: K is 0 and L is 1, so K | L gives 1, which is L. The combined selection KL has its
 * own value, 3.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// X-Ray Spectrometry Line Series Selection Mask  enumeration
    /// </summary>
    [GuidAttribute("6A594139-F178-4F76-AA23-A97202C2208C")]
    public enum enLineSelection
    {
        enLineSelection_K,
        enLineSelection_L,
        enLineSelection_M,
        enLineSelection_KL,
        enLineSelection_KM,
        enLineSelection_LM,
        enLineSelection_KLM
    }
}
