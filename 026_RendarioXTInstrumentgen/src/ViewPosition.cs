/*
 * Holds an x, y pair of doubles laid out in order, 16 bytes with no padding.
 */
namespace Rendario.XT.Instrument.gen {
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct ViewPosition {
        
        public double x;
        
        public double y;
    }
}
