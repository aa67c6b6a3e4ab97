/*
 * Compustage event identifiers run from 1 to 7.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// The device event ids.
    /// </summary>
    public enum enCompustageDeviceEvents
    {
        event_Compustage_StateChanged = 1,
        event_Compustage_HomedAxesChanged = 2,
        event_Compustage_LockedAxesChanged = 3,
        /// <summary>
        /// Rod state takes 4, which puts each later event one above its equivalent in
        /// enBulkStageDeviceEvents.
        /// </summary>
        event_Compustage_RodStateChanged = 4,
        event_Compustage_HomeableAxesChanged = 5,
        event_Compustage_HomingInProgressChanged = 6,
        event_Compustage_HomingProgressChanged = 7
    }
}
