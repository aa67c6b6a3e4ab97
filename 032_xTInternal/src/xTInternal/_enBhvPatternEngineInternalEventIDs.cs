/*
 * Its only member is the code 100; the default 0 is unnamed.
 */
namespace xTInternal
{
    public enum _enBhvPatternEngineInternalEventIDs : int
    {
        event_BhvPatternEngineInternalMillingStarted = 100
    }
}
