/*
 * Eight int fields in a Pack=4 sequential layout, giving 32 bytes with no padding; nStripeRegion
 * sits at offset 16.
 */
namespace LibImagePipeline
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct HalAlignmentRasterStripeParameter
    {
        public int nBeamIndex;
        public int nResolutionIndex;
        public int nDwellTime;
        public int nTableIndex;
        public int nStripeRegion;
        public int nClockFrequency;
        public int bIsDataLocked;
        public int bIsFromUserData;
    }
}
