/*
 * Device operational states, numbered from zero. Unknown is 0, the startup steps take 1 to 5,
 * Error is 6, and the teardown steps take 7 to 10.
 */
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// Device operational states
    /// </summary>
    public enum enOperationalState   
    {
        enOperationalStateUnknown,     
        /// <summary>
        /// The startup steps Create, Connect, Start, Initialize and Run are undone in reverse by
        /// Uninitialize, Stop, Disconnect and Destroy.
        /// </summary>
        enOperationalStateCreate,      
        enOperationalStateConnect,     
        enOperationalStateStart,       
        enOperationalStateInitialize,  
        enOperationalStateRun,         
        enOperationalStateError,       
        enOperationalStateUninitialize,  
        enOperationalStateStop,          
        enOperationalStateDisconnect,    
        enOperationalStateDestroy        
    }
}
