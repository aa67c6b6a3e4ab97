/*
 * A stage position held as six doubles: x, y, z, rx, ry and rz.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Sequential layout with 8-byte packing gives offsets 0 through 40 and 48 bytes in total;
    /// ConvertPositionParameters embeds this struct at its start.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    [Guid("BE32BC3F-FE59-481F-B78A-607EBEDA05CC")]
    public struct Coordinates
    {
        public double x;
        public double y;
        public double z;
        public double rx;
        public double ry;
        public double rz;
    }
}
