/*
 * Declares a vtable-based COM interface for error recovery. GetActiveErrorCode and GetActiveStepId
 * report the current error code and step, the running and startable queries return 32-bit ints
 * rather than bools, and RecoverActiveStep takes no arguments. An error code then feeds
 * GetLoadLockStateRecoveryStepCount, and together with a step id it feeds
 * GetLoadLockStateRecoveryStepName.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BF7299B1-4458-47B1-8C66-4E5EACFA97BF"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBhvTransferRulesetStageOnDoor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActiveErrorCode(out int nErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActiveStepId(out int nStepId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsActiveRecoveryStepRunning(out int bIsRunning);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsRecoveryStepStartable(out int bIsStartable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecoverActiveStep();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoadLockStateRecoveryStepCount([In] int nErrorCode, out int nStepCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoadLockStateRecoveryStepName([In] int nErrorCode, [In] int nStepId, [MarshalAs(UnmanagedType.BStr)] out string bsStepName);
    }
}
