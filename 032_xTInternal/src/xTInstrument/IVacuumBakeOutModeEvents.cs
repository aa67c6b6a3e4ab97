/*
 * Declares the dispatch-only event interface through which a COM source reports on an
 * enVacuumBakeOutMode value. A sink is told about the current and target values, the controllable
 * and abortable flags, and states becoming allowed or disallowed. It also receives errors and a
 * finished notice. Each method has a handler delegate in this namespace with the same parameter
 * list.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 makes this IDispatch-only, so events arrive by DispId rather than by
    /// declaration order; changing a DispId stops that event reaching its sink.
    /// </summary>
    [ComImport, Guid("FD67CFFC-E262-4C40-B1D8-60443A363D65"), TypeLibType((short) 4096), InterfaceType((short) 2)]
    public interface IVacuumBakeOutModeEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnValueChanged([In] enVacuumBakeOutMode State);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTargetValueChanged([In] enVacuumBakeOutMode State);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFinished();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnControllableChanged([In] bool Value);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAbortableChanged([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnStateAllowedChanged([In] enVacuumBakeOutMode State);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStateDisallowedChanged([In] enVacuumBakeOutMode State);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _OnSynchronizedChanged([In] int Value);
    }
}
