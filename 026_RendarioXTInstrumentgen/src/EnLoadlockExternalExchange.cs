namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Indicates the availability of functions for a specimen exchange outside instrument with manipulation
    /// </summary>
    public enum enLoadlockExternalExchange
    {
        /// <summary>
        /// ReadyForLoad is 0, so an unset value reads as ready for load rather than as an error.
        /// </summary>
        enLoadlockExternalExchangeState_ReadyForLoad,
        enLoadlockExternalExchangeState_ReadyForUnload,
        enLoadlockExternalExchangeState_ArmNotHomed,
        enLoadlockExternalExchangeState_ArmTouchAlarm,
        enLoadlockExternalExchangeState_TransferError
    }
}
