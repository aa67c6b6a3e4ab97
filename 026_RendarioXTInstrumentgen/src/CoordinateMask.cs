/*
 * Axis bits used in stage masks.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    public enum CoordinateMask
    {
        /// <summary>
        /// Each value is a single bit, so axes combine: axis_x | axis_z is 0x05.
        /// </summary>
        axis_x = 0x01,
        axis_y = 0x02,
        axis_z = 0x04,
        axis_rx = 0x08,
        axis_ry = 0x10,
        axis_rz = 0x20
    }
}
