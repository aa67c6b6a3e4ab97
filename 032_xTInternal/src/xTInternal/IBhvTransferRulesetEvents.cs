/*
 * Declares the IDispatch event sink for load-lock and sequence notifications. The source
 * dispatches by DispId 1 to 8, so renaming a method is harmless, but changing a DispId stops that
 * notification from reaching it. Every handler receives the same pair of ints, an event id and a
 * data value, and PreserveSig keeps the void signatures exactly as declared.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("93761058-14F5-4AE8-9A0A-379039400F2C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvTransferRulesetEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTR_LoadLockStateChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void EvTR_LoadLockRunningActionChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void EvTR_CommandStartableChanged(int nEventID, int nData);
        /// <summary>
        /// DispIds 4 to 8 cover sequence start and finish, step start and finish, and step
        /// sub-state changes.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTR_SequenceStarted(int nEventID, int nData);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTR_SequenceFinished(int nEventID, int nData);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTR_SequenceStepStarted(int nEventID, int nData);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTR_SequenceStepFinished(int nEventID, int nData);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTR_SequenceStepSubStateChanged(int nEventID, int nData);
    }
}
