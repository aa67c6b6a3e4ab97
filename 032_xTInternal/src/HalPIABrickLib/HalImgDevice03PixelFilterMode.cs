/*
 * Lists the pixel filter modes passed to IHalAcquisitionDevice03.SetPixelFilterMode.
 */
namespace HalPIABrickLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    public enum HalImgDevice03PixelFilterMode {
        enHalImgDevice03PixelFilterMode_None,

        enHalImgDevice03PixelFilterMode_PepperAndSalt,

        enHalImgDevice03PixelFilterMode_ElectronCounting,

        /// <summary>
        /// Shares the value 2 with ElectronCounting, so both names convert to the same number.
        /// Enum.ToString on 2 may return either name.
        /// </summary>
        enHalImgDevice03PixelFilterMode_ElectronCountingMode1 = 2,

        enHalImgDevice03PixelFilterMode_ElectronCountingMode2 = 3,
    }
}
