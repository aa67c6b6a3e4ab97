/*
 * States 0 to 3, NotAvailable being the default, plus MaxState = 4, which equals the count of
 * states before it.
 */
namespace xTInternal
{
    public enum enBhvConsumableState : int
    {
        state_BhvConsumableNotAvailable = 0,
        state_BhvConsumableStateGreen = 1,
        state_BhvConsumableStateOrange = 2,
        state_BhvConsumableStateRed = 3,
        state_BhvConsumableMaxState = 4
    }
}
