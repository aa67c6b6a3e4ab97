/*
 * Nanochemix gas states as single-bit values, so a set of states can be held and tested in one
 * integer.
 */
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    public enum enNanochemixGasState   
    {
        /// <summary>
        /// None is 0. Every other state is a distinct power of two from 1 to 4096, so a bitwise AND
        /// with one member tests for that state.
        /// </summary>
        enNanochemixGasStateNone = 0,  
        enNanochemixGasStateAbort = 1,  
        enNanochemixGasStateOffline = 2,  
        enNanochemixGasStateError = 4,  
        enNanochemixGasStatePumping = 8,  
        enNanochemixGasStateOff = 16,  
        enNanochemixGasStateHeating = 32,  
        enNanochemixGasStatePreparing = 64,  
        enNanochemixGasStateInject = 128,  
        enNanochemixGasStateClosing = 256,  
        enNanochemixGasStateStandby = 512,  
        enNanochemixGasStatePurging = 1024,  
        enNanochemixGasStateRinsing = 2048,  
        enNanochemixGasStateMaintenance = 4096  
    }
}
