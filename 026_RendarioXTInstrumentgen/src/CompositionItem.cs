/*
 * Holds one element's analysis row: an integer atomic number followed by five doubles.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// With sequential layout and 8-byte packing, atomicNo sits at offset 0, then four padding
    /// bytes, then the doubles at 8 through 40, giving 48 bytes in all. Reordering the fields
    /// breaks the match with the unmanaged struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    [Guid("F2975001-6F83-4F6C-82B7-03C0078284BA")]
    public struct CompositionItem
    {
        public int atomicNo;
        public double netCounts;
        public double bgCounts;
        public double weightPercentage;
        public double atomicPercentage;
        public double kRatio;
    }
}
