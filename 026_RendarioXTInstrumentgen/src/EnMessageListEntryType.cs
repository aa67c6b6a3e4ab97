/*
 * Message list entry kinds, each pairing a delivery kind with a severity, numbered implicitly from
 * zero.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Message list entry types
    /// </summary>
    public enum enMessageListEntryType   
    {
        /// <summary>
        /// Synchronous entries take 0 to 3 and asynchronous entries 4 to 7, in the same severity
        /// order, so subtracting 4 maps an asynchronous entry to its synchronous match.
        /// </summary>
        enSynchronousMessageListEntryInformational,  
        enSynchronousMessageListEntryWarning,        
        enSynchronousMessageListEntryError,          
        enSynchronousMessageListEntryFatal,          
        enAsynchronousMessageListEntryInformational, 
        enAsynchronousMessageListEntryWarning,       
        enAsynchronousMessageListEntryError,         
        enAsynchronousMessageListEntryFatal,         
        /// <summary>
        /// The force group has only Informational at 8 and Warning at 9.
        /// </summary>
        enForceMessageListEntryInformational,        
        enForceMessageListEntryWarning               
    }
}
