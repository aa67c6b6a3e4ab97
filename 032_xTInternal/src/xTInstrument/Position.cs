/*
 * Returned by get_Coincidence, passed by ref to set_Coincidence and embedded in PosUserAlignment
 * as sStage; Pack=8 keeps the six doubles on 8-byte boundaries.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;
    
    [StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct Position {
        
        public double x;
        
        public double y;
        
        public double z;
        
        public double t;
        
        public double r;
        
        public double b;
        
        public enCoordinateSystemType enSystem;
        
        public int AxesMask;
    }
}
