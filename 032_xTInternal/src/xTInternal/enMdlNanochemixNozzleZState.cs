/*
 * None is 0 and the other states are single bits from 1 to 512; a combination such as Extended |
 * Moving gives 288, which matches no member.
 */
namespace xTInternal
{
    public enum enMdlNanochemixNozzleZState : int
    {
        enMdlNanochemixNozzleZNone = 0,
        enMdlNanochemixNozzleZError = 1,
        enMdlNanochemixNozzleZNotHomed = 2,
        enMdlNanochemixNozzleZHoming = 4,
        enMdlNanochemixNozzleZReady = 8,
        enMdlNanochemixNozzleZExtending = 16,
        enMdlNanochemixNozzleZExtended = 32,
        enMdlNanochemixNozzleZRetracting = 64,
        enMdlNanochemixNozzleZRetracted = 128,
        enMdlNanochemixNozzleZMoving = 256,
        enMdlNanochemixNozzleZCalibrating = 512
    }
}
