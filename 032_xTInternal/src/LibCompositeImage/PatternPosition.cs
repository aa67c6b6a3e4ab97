/*
 * Fixes a 32-byte interop layout under Pack=8. The two bytes sit at offsets 0 and 1, followed by
 * six padding bytes, then dDwell at 8, dX at 16 and dY at 24.
 */
namespace LibCompositeImage
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    public struct PatternPosition
    {
        public byte BeamBlank;
        public byte InnerArea;
        public double dDwell;
        public double dX;
        public double dY;
    }
}
