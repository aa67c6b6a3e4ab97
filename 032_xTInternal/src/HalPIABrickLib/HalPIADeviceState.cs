/*
 * Gives the two states read from IHalPIA.DeviceState. Offline is 0 and so is the default.
 */
namespace HalPIABrickLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    public enum HalPIADeviceState {
        HalPIADeviceState_Offline,

        HalPIADeviceState_Online,
    }
}
