/*
 * Source states, numbered from zero: Unknown is 0, Operational 3, Offline 6 and Error 7.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Possible source states.
    /// </summary>
    public enum enSourceState   
    {
        enSourceStateUnknown,     
        enSourceStateStandby,     
        enSourceStateStarting,    
        enSourceStateOperational, 
        enSourceStateConditioning,
        enSourceStateProbablyBroken,
        enSourceStateOffline,     
        enSourceStateError        
    }
}
