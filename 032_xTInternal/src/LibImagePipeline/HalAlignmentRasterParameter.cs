/*
 * Sequential block of 29 int fields with Pack=4, so each field sits at four times its position and
 * the struct is 116 bytes with no padding. For example, nOffsetY, the twelfth field, sits at
 * offset 44. Marshaling follows declaration order, so adding, removing or reordering a field moves
 * every later offset.
 */
namespace LibImagePipeline
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct HalAlignmentRasterParameter
    {
        public int nBeamIndex;
        public int nResolutionIndex;
        public int nDwellTime;
        public int nTableIndex;
        public int nFlybackScanX;
        public int nFlybackScanY;
        public int nFlybackAcquisitionX;
        public int nFlybackAcquisitionY;
        public int nActiveRangeX;
        public int nOffsetX;
        public int nActiveRangeY;
        public int nOffsetY;
        public int nPreScanX;
        public int nAcquisitionWaitTimeX;
        public int nPreScanY;
        public int nAcquisitionWaitTimeY;
        public int nSyncScanX;
        public int nSyncScanY;
        public int nSyncAcquisitionX;
        public int nSyncAcquisitionY;
        public int nSwitchSyncX;
        public int nSwitchRampX;
        public int nSwitchFlybackX;
        public int nSwitchSyncY;
        public int nSwitchRampY;
        public int nSwitchFlybackY;
        public int nWaitFrameCount;
        public int bIsDataLocked;
        public int bIsFromUserData;
    }
}
