/*
 * Names five idle modes: three sequential values 0 to 2, then two explicit values, 16 and 32. The
 * enum carries no Flags attribute.
 */
namespace HalPIABrickLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    public enum HalImgDevice03IdleMode {
        HalImgDevice03IdleMode_KeepLastPosition,

        HalImgDevice03IdleMode_Center,

        HalImgDevice03IdleMode_Raster,

        HalImgDevice03IdleMode_BeamBlank = 0x10,

        HalImgDevice03IdleMode_ExternalBeamBlank = 0x20,
    }
}
