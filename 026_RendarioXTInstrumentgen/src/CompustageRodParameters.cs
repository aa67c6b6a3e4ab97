/*
 * Five per-rod offset and scale values, all stored as doubles.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Sequential layout with 8-byte packing puts the doubles at offsets 0 through 32, 40 bytes in
    /// all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct CompustageRodParameters
    {
        public double RYHomeOffset;
        public double RYScaleFactor;
        public double RYMappedXOffset;
        public double RYMappedZOffset;
        public double RYLoadbaseOffset;
    }
}
