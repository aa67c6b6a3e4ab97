/*
 * A single event code, 1; the default 0 names no member.
 */
namespace xTInternal
{
    public enum enControllerEvent : int
    {
        event_EntityStateChanged = 1
    }
}
