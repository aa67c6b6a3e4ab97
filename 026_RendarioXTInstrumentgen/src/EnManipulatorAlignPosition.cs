/*
 * Manipulator alignment positions with explicit values. Eucentric is 0, calibration slots are 1 to
 * 15, and the parking-related positions start at 20.
 */
using Rendario.XT.Common.gen;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines a manipulator position name.
    /// </summary>
    public enum enManipulatorAlignPosition
    {
        enManipulatorEucentric = 0,
        enManipulatorCalibrate1 = 1,
        enManipulatorCalibrate2 = 2,
        enManipulatorCalibrate3 = 3,
        enManipulatorCalibrate4 = 4,
        enManipulatorCalibrate5 = 5,
        enManipulatorCalibrate6 = 6,
        enManipulatorCalibrate7 = 7,
        enManipulatorCalibrate8 = 8,
        enManipulatorCalibrate9 = 9,
        enManipulatorCalibrate10 = 10,
        enManipulatorCalibrate11 = 11,
        enManipulatorCalibrate12 = 12,
        enManipulatorCalibrate13 = 13,
        enManipulatorCalibrate14 = 14,
        enManipulatorCalibrate15 = 15,
        /// <summary>
        /// Values 16 to 19 have no name; an integer in that range still casts to this enum but
        /// matches no member.
        /// </summary>
        enManipulatorParking = 20,
        enManipulatorBeforeInsertion = 21,
        enManipulatorLastPositionBeforeRetraction = 22
    }
}
