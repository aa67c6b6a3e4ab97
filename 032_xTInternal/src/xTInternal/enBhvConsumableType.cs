/*
 * Types 0 and 1, with MaxType = 2 equal to the count of the two before it.
 */
namespace xTInternal
{
    public enum enBhvConsumableType : int
    {
        type_BhvConsumableUnknown = 0,
        type_BhvConsumableState = 1,
        type_BhvConsumableMaxType = 2
    }
}
