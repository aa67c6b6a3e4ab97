/*
 * Manipulator processing states, numbered from 1 rather than 0.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines manipulator different processing states
    /// </summary>
    public enum enManipulatorProcessingState
    {
        /// <summary>
        /// Because Idle is set to 1, the later states run from 2 to 7 and zero matches no member.
        /// </summary>
        enManipProcessing_Idle = 1,  
        enManipProcessing_Initializing,  
        enManipProcessing_Inserting,  
        enManipProcessing_Retracting,  
        enManipProcessing_ExchangingNeedle,  
        enManipProcessing_Moving,  
        enManipProcessing_PreparingForAlignment  
    }
}
