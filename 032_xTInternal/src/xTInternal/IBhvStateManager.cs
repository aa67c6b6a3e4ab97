/*
 * Declares a vtable-based COM interface built around a 64-bit state value: GetMicroscopeState and
 * TranslateStateString each return a ulong of the type GetHintID takes.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F9CC380D-A9F9-4DB6-8FB6-0676AEA461F0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IBhvStateManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong GetMicroscopeState();
        /// <summary>
        /// The string is marshaled in only, as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong TranslateStateString([In, MarshalAs(UnmanagedType.BStr)] string strAccess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetHintID([In] ulong uhlState);
    }
}
