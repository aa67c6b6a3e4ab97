/*
 * Declares the dispatch event interface that reports changes of an enVacuumGasType value. It
 * covers the current and target values, states becoming allowed or disallowed, the controllable
 * and abortable flags, errors and completion. Sinks are matched by DispId, and each method has a
 * handler delegate in this namespace.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4096 is FDispatchable and InterfaceType 2 is IDispatch-only; renumbering any
    /// DispId stops that event reaching its handler.
    /// </summary>
    [ComImport, InterfaceType((short) 2), TypeLibType((short) 4096), Guid("C8298AAC-A8E0-423B-A46E-82202593CCEB")]
    public interface IVacuumGasTypeEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnValueChanged([In] enVacuumGasType State);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTargetValueChanged([In] enVacuumGasType State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnFinished();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnControllableChanged([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateAllowedChanged([In] enVacuumGasType State);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateDisallowedChanged([In] enVacuumGasType State);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        /// <summary>
        /// Carries an int rather than a bool, unlike the flag events at DispIds 2 and 3.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _OnSynchronizedChanged([In] int Value);
    }
}
