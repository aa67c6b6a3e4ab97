/*
 * Declares the dispatch event interface for an enVacuumEBVRequestType value. It uses the same
 * DispId layout as the bake-out and gas-type event sets here. The numbers are 1 synchronized, 2
 * controllable, 3 abortable, 4 value and 5 target. Then 6 allowed, 7 disallowed, 8 error and 9
 * finished.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 and TypeLibType 4096 mark it dispatch-only, so sinks are called by DispId
    /// and renumbering one silently drops that event.
    /// </summary>
    [ComImport, InterfaceType((short) 2), TypeLibType((short) 4096), Guid("988D5AE2-7360-4863-AE6E-308792B4A391")]
    public interface IVacuumEBVRequestStateControlEvents
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChanged([In] enVacuumEBVRequestType State);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTargetValueChanged([In] enVacuumEBVRequestType State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnFinished();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateAllowedChanged([In] enVacuumEBVRequestType State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnStateDisallowedChanged([In] enVacuumEBVRequestType State);
        /// <summary>
        /// The int is marshaled as an HRESULT, so negative values are failure codes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        /// <summary>
        /// Underscore name kept as declared; the value is an int, unlike flags.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _OnSynchronizedChanged([In] int Value);
    }
}
