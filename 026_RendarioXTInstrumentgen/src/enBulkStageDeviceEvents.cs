/*
 * Bulk stage event identifiers run from 1 to 6.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// The device event ids.
    /// </summary>
    public enum enBulkStageDeviceEvents
    {
        event_BulkStage_StateChanged = 1,
        event_BulkStage_HomedAxesChanged = 2,
        event_BulkStage_LockedAxesChanged = 3,
        /// <summary>
        /// From Homeable onward, each value is one lower than its enCompustageDeviceEvents
        /// counterpart, for example 4 against 5. A conversion by number between the two enums would
        /// therefore mismatch these events.
        /// </summary>
        event_BulkStage_HomeableAxesChanged = 4,
        event_BulkStage_HomingInProgressChanged = 5,
        event_BulkStage_HomingProgressChanged = 6
    }
}
