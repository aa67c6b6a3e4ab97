/*
 * Native alignment record with Pack=8, filled by PositioningClass.GetUserAlignment through an out
 * parameter. aSpecimen and aUserUnit are laid out inline as fixed three-element arrays, so after
 * the COM call each comes back holding three ImagePos values.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct PosUserAlignment {
        
        public int nPoints;
        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
        public ImagePos[] aSpecimen;
        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
        public ImagePos[] aUserUnit;
        
        public double dX0;
        
        public double dXX;
        
        public double dXY;
        
        public double dY0;
        
        public double dYX;
        
        public double dYY;
        
        public Position sStage;
    }
}
