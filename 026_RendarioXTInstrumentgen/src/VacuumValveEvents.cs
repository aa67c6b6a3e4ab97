/*
 * Numbers the valve's two events: StateChanged is 0 and FreezedStateChanged is 1.
 */
namespace Rendario.XT.Instrument.gen {
    public enum VacuumValveEvents {
            evVacuumValve_StateChanged = 0,
            evVacuumValve_FreezedStateChanged = 1,
        }
}
