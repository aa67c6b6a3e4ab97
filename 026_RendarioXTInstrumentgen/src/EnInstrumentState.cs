/*
 * Instrument operation states, numbered implicitly from zero: Unknown is 0 and so the default
 * value, and Shutdown is 8.
 */
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// Instrument operation states
    /// </summary>
    public enum enInstrumentState   
    {
        enInstrumentStateUnknown,        
        enInstrumentStateStartup,
        enInstrumentStateIdle,           
        enInstrumentStateError,          
        enInstrumentStateService,        
        enInstrumentStateUncontrollable, 
        enInstrumentStateInteractive,
        /// <summary>
        /// Inserting a member anywhere above this one shifts the value of every later member, such
        /// as Busy at 7.
        /// </summary>
        enInstrumentStateBusy,
        enInstrumentStateShutdown        
    }
}
