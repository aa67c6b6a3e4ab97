/*
 * Fixes a 32-byte interop layout of four doubles, placed in order at offsets 0, 8, 16 and 24.
 */
namespace LibCompositeImage
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=8)]
    public struct PatternShapeGeometryPoint
    {
        public double X;
        public double Y;
        public double Xabsolute;
        public double Yabsolute;
    }
}
