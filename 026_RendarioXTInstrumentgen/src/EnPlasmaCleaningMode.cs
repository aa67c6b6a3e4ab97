/*
 * Plasma cleaner modes, numbered explicitly from 1, so zero matches no member.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the Plasma Cleaner mode of operation
    /// </summary>
    public enum enPlasmaCleaningMode
    {
        enPlasmaCleaningModeChamber = 1,
        enPlasmaCleaningModeSpecimen = 2,
        /// <summary>
        /// Values 3 to 6 pair the specimen and chamber targets with two stage alignment variants
        /// each.
        /// </summary>
        enPlasmaCleaningModeSpecimenStagePosAlign = 3,
        enPlasmaCleaningModeSpecimenStagePostProcessAlign = 4,
        enPlasmaCleaningModeChamberStagePosAlign = 5,
        enPlasmaCleaningModeChamberStagePostProcessAlign = 6,
        /// <summary>
        /// Values 7 to 9 concern chamber-clean cycle count, inter-cycle pumping and the current
        /// cycle, not a cleaning target.
        /// </summary>
        enPlasmaCleaningModeSetChamberCleanCycleCount = 7,
        enPlasmaCleaningModeSetChamberCleanInterCyclePump = 8,
        enPlasmaCleaningModeChamberCleanCurrentCycle = 9
    }
}
