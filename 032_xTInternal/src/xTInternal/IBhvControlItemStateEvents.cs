/*
 * Declares the dispatch-only event interface that the native state item raises. It has one handler
 * for each change in synchronization, controllability, abortability, value, target value, allowed
 * state and disallowed state, plus handlers for errors and completion. Each handler receives an
 * event ID and an integer payload.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch means events are matched by DispId rather than by method order, so the
    /// DispIds must stay as declared.
    /// </summary>
    [Guid("691933FA-95A4-4594-9782-662EB4B92CFA"), ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface IBhvControlItemStateEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSynchronizedChanged(int nEventID, int nData);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnControllableChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnAbortableChanged(int nEventID, int nData);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged(int nEventID, int nData);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnTargetValueChanged(int nEventID, int nData);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateAllowedChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void OnStateDisallowedChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnError(int nEventID, int nData);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFinished(int nEventID, int nData);
    }
}
