using System;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR20585: To generate colorsemtest App. 
    /// Determines how the colors applied to element_phases are assigned.
    /// </summary>
    [Guid("D0A696EA-E948-4422-A16B-3D216682EAE8")]
    public enum enColorAsignment
    {
        /// <summary>
        /// Using static color
        /// </summary>
        enStatic = 0,
        /// <summary>
        /// Using preferred color
        /// </summary>
        enPreferred = 1,
        /// <summary>
        /// DOES NOT define color scheme
        /// </summary>
        enNone = 2
    }
}
