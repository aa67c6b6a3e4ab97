/*
 * Sequential struct of acquisition settings with fields kept in declaration order. Pack=4 aligns
 * no field beyond four bytes, and applyImmediately, applyImmediatelyForBitDepth and reset are
 * plain ints.
 */
namespace LibImagePipeline
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct HalAcquisitionParameters
    {
        public IntegrationControl_Mode pixelIntegrationMode;
        public int pixelIntegrationValue;
        public int pixelBitDepth;
        public int acqPixelBitDepth;
        public int applyImmediately;
        public int applyImmediatelyForBitDepth;
        public int reset;
    }
}
