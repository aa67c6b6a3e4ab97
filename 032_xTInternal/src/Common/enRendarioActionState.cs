/*
 * Action states with -1 as unknown; unlike enActionState, Finished is 3, Failed 4 and Aborted 5,
 * so casting between the two changes a value's meaning.
 */
namespace Common
{
    public enum enRendarioActionState
    {
        enRendarioActionStateAborted = 5,
        enRendarioActionStateExecuting = 2,
        enRendarioActionStateFailed = 4,
        enRendarioActionStateFinished = 3,
        enRendarioActionStateUnknown = -1,
        enRendarioActionStateWaiting = 1
    }
}
