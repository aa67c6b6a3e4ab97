using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the meaning of element concentration values
    /// </summary>
    [GuidAttribute("213763B4-BE01-41FD-98E1-7F4F22B61693")]
    public enum enPercenageMeaning
    {
        /// <summary>
        /// Atomic is 0 and the default meaning.
        /// </summary>
        enAtomic = 0,
        enWeight = 1
    }
}
