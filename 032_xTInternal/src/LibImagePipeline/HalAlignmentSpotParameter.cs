/*
 * Pack=8 sequential layout: two ints at 0 and 4, four doubles from 8 to 32, and two ints at 40 and
 * 44, giving 48 bytes with no padding.
 */
namespace LibImagePipeline
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct HalAlignmentSpotParameter
    {
        public int nBeamIndex;
        public int nTableIndex;
        public double dActiveRangeX;
        public double dOffsetX;
        public double dActiveRangeY;
        public double dOffsetY;
        public int bIsDataLocked;
        public int bIsFromUserData;
    }
}
