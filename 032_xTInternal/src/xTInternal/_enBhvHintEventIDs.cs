/*
 * One hint event code, fixed at 100 rather than 1.
 */
namespace xTInternal
{
    public enum _enBhvHintEventIDs : int
    {
        event_BhvHint_OnHintChanged = 100
    }
}
