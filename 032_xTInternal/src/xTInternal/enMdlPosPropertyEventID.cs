/*
 * Two event codes, value and limits changes, numbered 1 and 2.
 */
namespace xTInternal
{
    public enum enMdlPosPropertyEventID : int
    {
        event_PosValueChanged = 1,
        event_PosLimitsChanged = 2
    }
}
