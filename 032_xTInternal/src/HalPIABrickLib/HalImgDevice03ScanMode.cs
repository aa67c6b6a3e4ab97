/*
 * Lists scan modes 0 to 3. Undefined is 0, so it is the value of any uninitialized
 * HalImgDevice03ScanMode field.
 */
namespace HalPIABrickLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    public enum HalImgDevice03ScanMode {
        enHalImgDevice03ScanMode_Undefined,

        enHalImgDevice03ScanMode_Raster,

        enHalImgDevice03ScanMode_Spot,

        enHalImgDevice03ScanMode_Pattern,
    }
}
