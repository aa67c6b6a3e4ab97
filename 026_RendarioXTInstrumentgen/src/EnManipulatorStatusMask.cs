namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the bit mask for available status bits
    /// </summary>
    public enum enManipulatorStatusMask
    {
        /// <summary>
        /// Powers of two, so several status bits can be set at once and tested with bitwise AND.
        /// </summary>
        enManipulatorIsOnline = 1,  
        enManipulatorCanInsert = 2,  
        enManipulatorIsInserting = 4,  
        enManipulatorIsInserted = 8,  
        enManipulatorCanRetract = 16,  
        enManipulatorIsRetracting = 32,  
        enManipulatorIsRetracted = 64,  
        enManipulatorCanMove = 128,  
        enManipulatorIsMoving = 256  
    }
}
