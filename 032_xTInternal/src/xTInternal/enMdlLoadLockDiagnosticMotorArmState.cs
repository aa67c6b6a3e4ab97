/*
 * Nine motor phases numbered 0 to 8, with Stop as the default;
 * enMdlLoadLockDiagnosticMotorClampState uses the same names in the same order with the same
 * values, so a value cast from one to the other keeps its matching member name.
 */
namespace xTInternal
{
    public enum enMdlLoadLockDiagnosticMotorArmState : int
    {
        enMdlLoadLockDiagnosticMotorArmState_Stop = 0,
        enMdlLoadLockDiagnosticMotorArmState_Start = 1,
        enMdlLoadLockDiagnosticMotorArmState_RampUp = 2,
        enMdlLoadLockDiagnosticMotorArmState_HighSpeed = 3,
        enMdlLoadLockDiagnosticMotorArmState_RampDown = 4,
        enMdlLoadLockDiagnosticMotorArmState_LowSpeed = 5,
        enMdlLoadLockDiagnosticMotorArmState_TimeOut = 6,
        enMdlLoadLockDiagnosticMotorArmState_MaxCurrent = 7,
        enMdlLoadLockDiagnosticMotorArmState_Emergency = 8
    }
}
