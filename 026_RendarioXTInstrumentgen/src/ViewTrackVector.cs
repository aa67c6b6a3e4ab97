/*
 * Holds an x, y pair of doubles in sequential layout, 16 bytes with no padding.
 */
namespace Rendario.XT.Instrument.gen {
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct ViewTrackVector {
        
        public double x;
        
        public double y;
    }
}
