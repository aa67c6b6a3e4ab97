/*
 * Ten event codes with consecutive values 1 to 10; a switch over them needs its own default branch
 * because zero, the enum's default, is not a member.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0349_0001 : int
    {
        event_OnBhvUserLoggedIn = 1,
        event_OnBhvUserLoggedOut = 2,
        event_OnBhvUserLevelChanged = 3,
        event_OnBhvSessionStarted = 4,
        event_OnBhvSessionStopped = 5,
        event_OnBhvUserJoined = 6,
        event_OnBhvUserDisjoined = 7,
        event_OnBhvClientDisconnected = 8,
        event_OnBhvInstrumentLocked = 9,
        event_OnBhvInstrumentUnlocked = 10
    }
}
