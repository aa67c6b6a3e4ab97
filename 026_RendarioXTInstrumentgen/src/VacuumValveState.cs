/*
 * Lists the states GetState reports, including OPENING and CLOSING between CLOSED and OPENED.
 */
namespace Rendario.XT.Instrument.gen {
    public enum VacuumValveState {
            /// <summary>
            /// Because this is 0, a zero-initialized value reads as ERROR, not UNKNOWN.
            /// </summary>
            VacuumValve_STATE_ERROR = 0,
            VacuumValve_STATE_UNKNOWN = 1,
            VacuumValve_STATE_CLOSED = 2,
            VacuumValve_STATE_OPENED = 3,
            VacuumValve_STATE_OPENING = 4,
            VacuumValve_STATE_CLOSING = 5,
        }
}
