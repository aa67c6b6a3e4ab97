/*
 * Three sub-states 0 to 2; Unknown is 0, distinct from None at 1.
 */
namespace xTInternal
{
    public enum enDataSourceSubState : int
    {
        enDataSourceSubStateUnknown = 0,
        enDataSourceSubStateNone = 1,
        enDataSourceSubStateGrabFrame = 2
    }
}
