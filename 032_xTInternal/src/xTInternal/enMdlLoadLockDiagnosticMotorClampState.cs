/*
 * Same layout as the arm motor enum, Stop 0 through Emergency 8, with TimeOut, MaxCurrent and
 * Emergency as the last three values after the speed phases.
 */
namespace xTInternal
{
    public enum enMdlLoadLockDiagnosticMotorClampState : int
    {
        enMdlLoadLockDiagnosticMotorClampState_Stop = 0,
        enMdlLoadLockDiagnosticMotorClampState_Start = 1,
        enMdlLoadLockDiagnosticMotorClampState_RampUp = 2,
        enMdlLoadLockDiagnosticMotorClampState_HighSpeed = 3,
        enMdlLoadLockDiagnosticMotorClampState_RampDown = 4,
        enMdlLoadLockDiagnosticMotorClampState_LowSpeed = 5,
        enMdlLoadLockDiagnosticMotorClampState_TimeOut = 6,
        enMdlLoadLockDiagnosticMotorClampState_MaxCurrent = 7,
        enMdlLoadLockDiagnosticMotorClampState_Emergency = 8
    }
}
