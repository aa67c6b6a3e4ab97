/*
 * Parameter kinds with -1 as unknown; table kinds take 6 to 9 in the order 1D1D, 1D2D, 2D1D, 2D2D,
 * and enParameterTypes is 11, one above the highest kind, FloatPair at 10.
 */
namespace Common
{
    public enum enParameterType
    {
        enParameterTypeAxesMask = 5,
        enParameterTypeBoolean = 1,
        enParameterTypeFloat = 3,
        enParameterTypeFloatPair = 10,
        enParameterTypeInteger = 2,
        enParameterTypeString = 4,
        enParameterTypes = 11,
        enParameterTypeTable1D1D = 6,
        enParameterTypeTable1D2D = 7,
        enParameterTypeTable2D1D = 8,
        enParameterTypeTable2D2D = 9,
        enParameterTypeUnknown = -1
    }
}
