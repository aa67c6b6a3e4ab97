/*
 * Nanochemix nozzle states as single-bit values, so several can be held in one integer and tested
 * with a bitwise AND.
 */
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// Defines states of the nanochemix nozzle.
    /// </summary>
    public enum enNanochemixNozzleState   
    {
        /// <summary>
        /// None is 0. Error through Calibrating are the powers of two from 1 to 512, each its own
        /// bit.
        /// </summary>
        enNanochemixNozzleStateNone = 0,  
        enNanochemixNozzleStateError = 1,  
        enNanochemixNozzleStateNotHomed = 2,  
        enNanochemixNozzleStateHoming = 4,  
        enNanochemixNozzleStateReady = 8,  
        enNanochemixNozzleStateExtending = 16,  
        enNanochemixNozzleStateExtended = 32,  
        enNanochemixNozzleStateRetracting = 64,  
        enNanochemixNozzleStateRetracted = 128,  
        enNanochemixNozzleStateMoving = 256,  
        enNanochemixNozzleStateCalibrating = 512  
    }
}
