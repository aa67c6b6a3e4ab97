/*
 * Operational states of a manual loader, numbered implicitly from zero: Unknown is 0 and
 * NotPresent is 13.
 */
namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;

    /// <summary>
    /// Defines manual loader possible operational states
    /// </summary>
    public enum enManualLoaderState
    {
        enManualLoaderStateUnknown,
        enManualLoaderStateUninitialized,
        enManualLoaderStateUnloaded,
        enManualLoaderStateReadyToLoad,
        enManualLoaderStateExchangeHolding,
        enManualLoaderStateExchangeEmpty,
        enManualLoaderStateReadyToUnload,
        enManualLoaderStateLoaded,
        enManualLoaderStateKnownRetractRotateCW,
        enManualLoaderStateUnknownRotateCW,
        /// <summary>
        /// Error, Disable, LLC_Mode and NotPresent take 10 to 13, after the loader position and
        /// exchange states at 1 to 9.
        /// </summary>
        enManualLoaderStateError,
        enManualLoaderStateDisable,
        enManualLoaderStateLLC_Mode,
        enManualLoaderStateNotPresent
    }
}
