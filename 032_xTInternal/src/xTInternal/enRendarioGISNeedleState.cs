/*
 * Four needle states 0 to 3, with UNKNOWN as the default.
 */
namespace xTInternal
{
    public enum enRendarioGISNeedleState : int
    {
        GIS_NEEDLE_STATE_UNKNOWN = 0,
        GIS_NEEDLE_STATE_RETRACTED = 1,
        GIS_NEEDLE_STATE_INSERTED = 2,
        GIS_NEEDLE_STATE_ERROR = 3
    }
}
