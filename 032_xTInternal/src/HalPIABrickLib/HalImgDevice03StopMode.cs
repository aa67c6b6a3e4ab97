/*
 * Lists three stop modes numbered 0 to 2. Abort is 0 and is therefore the default value.
 */
namespace HalPIABrickLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    public enum HalImgDevice03StopMode {
        enHalImgDevice03StopMode_Abort,

        enHalImgDevice03StopMode_Stop,

        enHalImgDevice03StopMode_StopAndWait,
    }
}
