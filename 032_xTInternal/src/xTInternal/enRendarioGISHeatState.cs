/*
 * Five heat states 0 to 4; UNKNOWN is the default and ERROR the last.
 */
namespace xTInternal
{
    public enum enRendarioGISHeatState : int
    {
        GIS_HEAT_STATE_UNKNOWN = 0,
        GIS_HEAT_STATE_OFF = 1,
        GIS_HEAT_STATE_HEATING = 2,
        GIS_HEAT_STATE_AT_SETPOINT = 3,
        GIS_HEAT_STATE_ERROR = 4
    }
}
