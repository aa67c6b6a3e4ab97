/*
 * Declares the IDispatch event sink for four recovery notifications, each receiving an event id
 * and a data value. Its DispIds 100 to 103 do not overlap the 1 to 8 used by
 * IBhvTransferRulesetEvents, so one sink object could implement both interfaces without dispatch
 * clashes.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("66683904-1298-4C18-903B-CCB5842ADC91"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvTransferRulesetStageOnDoorEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(100)]
        void EvTR_ActiveErrorCodeChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(101)]
        void EvTR_ActiveRecoveryStepIdChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(102)]
        void EvTR_ActiveRecoveryStepRunningChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(103)]
        void EvTR_RecoveryNextStepStartableChanged(int nEventID, int nData);
    }
}
