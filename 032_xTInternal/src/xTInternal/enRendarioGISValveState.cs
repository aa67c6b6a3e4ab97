/*
 * Four valve states 0 to 3, with UNKNOWN as the default.
 */
namespace xTInternal
{
    public enum enRendarioGISValveState : int
    {
        GIS_VALVE_STATE_UNKNOWN = 0,
        GIS_VALVE_STATE_CLOSED = 1,
        GIS_VALVE_STATE_OPENED = 2,
        GIS_VALVE_STATE_ERROR = 3
    }
}
