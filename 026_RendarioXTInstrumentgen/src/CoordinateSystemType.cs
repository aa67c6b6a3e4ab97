/*
 * The coordinate systems a position can be expressed in.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    public enum CoordinateSystemType
    {
        /// <summary>
        /// The values are single bits from 0x01 to 0x20, so they can be OR'ed together. Without a
        /// Flags attribute, a combined value such as 0x03 prints as the number 3.
        /// </summary>
        CoordinateSystemType_Raw = 0x01,
        CoordinateSystemType_Holder = 0x02,
        CoordinateSystemType_Specimen = 0x04,
        CoordinateSystemType_Integrated = 0x08,
        CoordinateSystemType_Mapped = 0x10,
        CoordinateSystemType_Holder_Unlinked = 0x20
    }
}
