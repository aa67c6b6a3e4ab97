/*
 * Session event ids, numbered from 1: UserLoggedIn is 1 and SessionInstrumentUnlocked is 9, so
 * zero names no event.
 */
namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Session event names.
    /// </summary>
    public enum enSessionEvents
    {
        event_OnUserLoggedIn = 1,
        event_OnUserLoggedOut,
        event_OnUserLevelChanged,
        event_OnSessionStarted,
        event_OnSessionStopped,
        event_OnUserJoined,
        event_OnUserDisjoined,
        event_OnSessionInstrumentLocked,
        event_OnSessionInstrumentUnlocked
    }
}
