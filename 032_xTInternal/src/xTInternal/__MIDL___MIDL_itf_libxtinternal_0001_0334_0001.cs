/*
 * Names twelve event codes with fixed values from 27 through 38; because no member is 0, a default
 * or zero-initialized value of this enum matches none of them.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0334_0001 : int
    {
        eventMdl_WaferLL_ArmStateChanged = 27,
        eventMdl_WaferLL_ClampStateChanged = 28,
        eventMdl_WaferLL_HolderTypeChanged = 29,
        eventMdl_WaferLL_CarrierOnArmPlaced = 30,
        eventMdl_WaferLL_WaferPresent = 31,
        eventMdl_WaferLL_WaferClamped = 32,
        eventMdl_WaferLL_CLVMayClose = 33,
        eventMdl_WaferLL_CLVIsOpen = 34,
        eventMdl_WaferLL_CableLoop = 35,
        eventMdl_Arm_At_Stage = 36,
        eventMdl_Arm_At_LL = 37,
        eventMdl_WaferLL_HolderOptionChanged = 38
    }
}
