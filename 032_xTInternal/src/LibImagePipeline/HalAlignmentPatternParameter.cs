/*
 * Pack=8 sequential layout: three ints sit at offsets 0, 4 and 8, followed by four bytes of
 * padding, four doubles from 16 to 40, and two ints at 48 and 52, for 56 bytes in total.
 */
namespace LibImagePipeline
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct HalAlignmentPatternParameter
    {
        public int nBeamIndex;
        public int nDwellTime;
        public int nTableIndex;
        public double dActiveRangeX;
        public double dOffsetX;
        public double dActiveRangeY;
        public double dOffsetY;
        public int bIsDataLocked;
        public int bIsFromUserData;
    }
}
