using System;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR20585: To generate colorsemtest App.
    /// Determines how the colors applied to element_phases are assigned.
    /// </summary>
    [Guid("059BC870-072E-4DAD-99FE-04CC398FF288")]
    public enum enColoringMode
    {
        /// <summary>
        /// The Guid attribute fixes the type's identity for interop. Values are implicit:
        /// Quantification is 0 and Map is 1.
        /// </summary>
        enElementQuantification,
        enElementMap
    }
}
