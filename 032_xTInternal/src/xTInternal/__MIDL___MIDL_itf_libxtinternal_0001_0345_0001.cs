/*
 * Four event codes numbered 1 through 4; the default value 0 matches no member.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0345_0001 : int
    {
        eventTSD_IsCLVOpeningChanged = 1,
        eventTSD_IsCLVClosingChanged = 2,
        eventTSD_IsLLChamberPumping = 3,
        eventTSD_IsLLChamberVenting = 4
    }
}
