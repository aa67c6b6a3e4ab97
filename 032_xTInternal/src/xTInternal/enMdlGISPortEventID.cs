/*
 * GIS port event codes 1 to 19, plus shorter-named aliases that reuse values 1, 2, 3 and 5 through
 * 9; value 4 has no alias.
 */
namespace xTInternal
{
    public enum enMdlGISPortEventID : int
    {
        event_GISHeatStateChanged = 1,
        event_GISNeedleStateChanged = 2,
        event_GISValveStateChanged = 3,
        event_GISError = 4,
        event_GISInterlockChanged = 5,
        event_GISResetPersistentData = 6,
        event_GISPortEnableChanged = 7,
        event_GISSimulation = 8,
        event_GISHeatProgressChanged = 9,
        event_GISPortHeatSetpointChanged = 10,
        event_GISPortHeatBoundariesChanged = 11,
        event_GISPortTemperatureChanged = 12,
        event_GISPortNameChanged = 13,
        event_GISPortLocationChanged = 14,
        event_GISPortRemainingLifetime = 15,
        event_GISPortRemainingLifetimeWarning = 16,
        event_GISPortRemainingLifetimeError = 17,
        event_GISPortValveOpenTimeChanged = 18,
        event_GISPortHeaterOnTimeChanged = 19,
        /// <summary>
        /// Each alias here shares its value with an event_GIS member above, e.g.
        /// event_HeatStateChanged and event_GISHeatStateChanged are both 1, so one switch cannot
        /// list both and ToString may return either name.
        /// </summary>
        event_HeatStateChanged = 1,
        event_NeedleStateChanged = 2,
        event_ValveStateChanged = 3,
        event_InterlockChanged = 5,
        event_ResetPersistentData = 6,
        event_PortEnableChanged = 7,
        event_Simulation = 8,
        event_HeatProgressChanged = 9
    }
}
