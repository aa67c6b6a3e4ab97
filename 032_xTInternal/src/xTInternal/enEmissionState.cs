/*
 * Six emission states 0 to 5; NotAvailable is the default 0 and ServiceMode the last.
 */
namespace xTInternal
{
    public enum enEmissionState : int
    {
        enEmissionState_NotAvailable = 0,
        enEmissionState_Off = 1,
        enEmissionState_Acquiring = 2,
        enEmissionState_On = 3,
        enEmissionState_Stopping = 4,
        enEmissionState_ServiceMode = 5
    }
}
