/*
 * Values 1 to 5 match enParameterType, but 6 here is enParameter while enParameterType uses 6 for
 * a 1D1D table.
 */
namespace Common
{
    public enum enRendarioParameterType
    {
        enParameter = 6,
        enParameterAxesMask = 5,
        enParameterBoolean = 1,
        enParameterFloat = 3,
        enParameterInteger = 2,
        enParameterString = 4,
        enParameterUnknown = -1
    }
}
