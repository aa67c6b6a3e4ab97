/*
 * Fixes a 6-byte interop layout under Pack=2. The two bytes sit at offsets 0 and 1, X at 2 and Y
 * at 4.
 */
namespace LibCompositeImage
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=2)]
    public struct PatternImagePosition
    {
        public byte BeamBlank;
        public byte InnerArea;
        public ushort X;
        public ushort Y;
    }
}
