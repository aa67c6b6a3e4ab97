/*
 * None is 0 and every other state is its own power of two from 1 to 4096, so states can be OR-ed
 * into a mask and tested with &; for example Heating | Inject is 160, which has no name.
 */
namespace xTInternal
{
    public enum enMdlNanochemixGasState : int
    {
        MdlNanochemixGasNone = 0,
        MdlNanochemixGasOffline = 1,
        MdlNanochemixGasAbort = 2,
        MdlNanochemixGasError = 4,
        MdlNanochemixGasPumping = 8,
        MdlNanochemixGasOff = 16,
        MdlNanochemixGasHeating = 32,
        MdlNanochemixGasPreparing = 64,
        MdlNanochemixGasInject = 128,
        MdlNanochemixGasClosing = 256,
        MdlNanochemixGasStandby = 512,
        MdlNanochemixGasPurging = 1024,
        MdlNanochemixGasRinsing = 2048,
        MdlNanochemixGasMaintenance = 4096
    }
}
