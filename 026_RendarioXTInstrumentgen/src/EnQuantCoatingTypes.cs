/*
 * Coating types with explicit values and a fixed GUID for COM interop: aluminium is 0 and no
 * coating is 1.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Coating type.
    /// </summary>
    [GuidAttribute("C9ABE636-53A3-4BF6-9C5F-DB1CAEB610C9")]
    public enum enQuantCoatingTypes
    {
        enQuantCoatingTypes_AluminiumCoating = 0,
        enQuantCoatingTypes_NoCoating = 1
    }
}
