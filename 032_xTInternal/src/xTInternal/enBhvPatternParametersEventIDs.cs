/*
 * Its only event code is 0, the enum's default value.
 */
namespace xTInternal
{
    public enum enBhvPatternParametersEventIDs : int
    {
        event_BhvPatternParameters_ValuesChanged = 0
    }
}
