/*
 * Numbers three idle-control events 1 to 3: going idle, went idle, and timer reset.
 */
namespace Rendario.XT.Instrument.gen {
    public enum _enAutoIdleControlEventIDs {
        event_AutoIdleControl_OnGoingIdle = 1,
        event_AutoIdleControl_OnWentIdle = 2,
        event_AutoIdleControl_OnTimerReset = 3,
    }
}
