/*
 * Control item kinds; -1 is unknown and 4 is not assigned, so the values are not contiguous.
 */
namespace Common
{
    public enum enControlItemType
    {
        enControlItemTypeBoolean = 1,
        enControlItemTypeFloat = 3,
        enControlItemTypeFloatPair = 5,
        enControlItemTypeInteger = 2,
        enControlItemTypeState = 6,
        enControlItemTypeUnknown = -1
    }
}
