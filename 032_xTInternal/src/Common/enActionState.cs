/*
 * States an action can report; -1 marks unavailable, apart from the positive lifecycle values 1 to
 * 6.
 */
namespace Common
{
    public enum enActionState
    {
        enActionStateAborting = 4,
        enActionStateCancelling = 3,
        enActionStateExecuting = 2,
        enActionStateFailed = 5,
        enActionStateFinished = 6,
        enActionStateReady = 1,
        enActionStateUnavailable = -1
    }
}
