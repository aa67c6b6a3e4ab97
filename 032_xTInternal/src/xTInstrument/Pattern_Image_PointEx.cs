/*
 * Native point record: with Pack=2 the fields sit at byte offsets 0, 1, 2 and 4, six bytes in all.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;

    [StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)]
    public struct Pattern_Image_PointEx {
        
        public sbyte bIsBeamBlank;
        
        public sbyte bIsRasterGate;
        
        public short nX;
        
        public short nY;
    }
}
