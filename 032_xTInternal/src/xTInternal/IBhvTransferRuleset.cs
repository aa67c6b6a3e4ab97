/*
 * Declares a vtable-based COM interface covering load-lock state, the running action, commands and
 * sequences. Each Get...Name method turns an enum value, such as one just read from the matching
 * Get method, into a BSTR name. The sequence queries build on each other: GetRunningSequence
 * returns a running value and a sequence, GetRunningSequenceStep adds the step number, and
 * GetRunningSequenceStepSubState adds a sub-state. A sequence plus a step number then feeds
 * GetSequenceStepName or GetSequenceStepDefinition. Values such as bIsRunning and bIsStartable
 * come back as 32-bit ints, not as marshaled bools.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComConversionLoss records that type detail was lost when the signatures were imported; the
    /// IntPtr parameters of GetSequenceStepDefinition show where.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("FF0F77AD-8944-4AE7-8392-9E4E41122E2D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, ComConversionLoss]
    public interface IBhvTransferRuleset
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransferLoadLockState(out enBhvLoadLockState eState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransferLoadLockStateName([In] enBhvLoadLockState eState, [MarshalAs(UnmanagedType.BStr)] out string bsName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransferLoadLockRunningAction(out enBhvLoadLockRunningAction eRunningAction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransferLoadLockRunningActionName([In] enBhvLoadLockRunningAction eRunningAction, [MarshalAs(UnmanagedType.BStr)] out string bsName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RunTransferCommand([In] enTransferRulesetCommand eCommand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransferCommandName([In] enTransferRulesetCommand eCommand, [MarshalAs(UnmanagedType.BStr)] out string bsName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsTransferCommandStartable([In] enTransferRulesetCommand eCommand, out int bIsStartable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRunningSequence(out int bIsRunning, out enTransferRulesetSequence eSequence);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRunningSequenceStep(out int bIsRunning, out enTransferRulesetSequence eSequence, out int nStepNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRunningSequenceStepSubState(out int bIsRunning, out enTransferRulesetSequence eSequence, out int nStepNumber, out int nSubState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSequenceName([In] enTransferRulesetSequence eSequence, [MarshalAs(UnmanagedType.BStr)] out string bsSequenceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSequenceStepsCount([In] enTransferRulesetSequence eSequence, out int nStepsCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSequenceStepName([In] enTransferRulesetSequence eSequence, [In] int nStepNumber, [MarshalAs(UnmanagedType.BStr)] out string bsStepName);
        /// <summary>
        /// The four IntPtr arguments are passed by value. The callee can therefore only write into
        /// memory the caller has already pointed them at, and the caller supplies those pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSequenceStepDefinition([In] enTransferRulesetSequence eSequence, [In] int nStepNumber, out int bAbortable, out int nTimeOut, out int nCount, [Out] IntPtr PreConditions, [Out] IntPtr Actions, [Out] IntPtr StepConditions, [Out] IntPtr PostConditions);
    }
}
