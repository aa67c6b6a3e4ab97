/*
 * Dual COM interface that enters and leaves legacy mode for a process ID at the view level. Its
 * dispatch IDs are 1 and 2, not the 2 and 3 used on IBeam3.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9DC864A6-8286-4913-8AF9-DD134654F4C4"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IView3
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnterLegacyMode(int ProcessId);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExitLegacyMode(int ProcessId);
    }
}
