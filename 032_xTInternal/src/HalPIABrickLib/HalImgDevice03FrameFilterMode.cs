/*
 * Lists the three frame filter modes accepted by IHalImagingDevice03.SetFrameFilterMode, numbered
 * 0 to 2.
 */
namespace HalPIABrickLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    public enum HalImgDevice03FrameFilterMode {
        enHalImgDevice03FrameFilterMode_None,

        enHalImgDevice03FrameFilterMode_Average,

        enHalImgDevice03FrameFilterMode_Integrate,
    }
}
