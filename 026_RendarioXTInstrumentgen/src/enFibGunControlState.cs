/*
 * Fib gun control states are numbered explicitly from 0 to 11. Unknown is 0, so it is the default.
 */
namespace Rendario.XT.Instrument.gen
{
    // CR24658 - Extracted and converted to .Net from idl file tLibFibGunControl.idl
    public enum enFibGunControlState
    {
        enFibGunControl_Unknown = 0,
        enFibGunControl_Offline = 1,
        enFibGunControl_Disabled = 2,
        enFibGunControl_Idle = 3,
        enFibGunControl_Acquire = 4,
        enFibGunControl_Maintain = 5,
        enFibGunControl_Heat = 6,
        enFibGunControl_ShutDown = 7,
        enFibGunControl_Diagnostic = 8,
        /// <summary>
        /// The Red, Amber and Green acquire variants, 9 to 11, are values separate from
        /// enFibGunControl_Acquire at 4.
        /// </summary>
        enFibGunControl_Acquire_Red = 9,
        enFibGunControl_Acquire_Amber = 10,
        enFibGunControl_Acquire_Green = 11
    }
}
