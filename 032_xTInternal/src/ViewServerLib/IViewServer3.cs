/*
 * Declares the IViewServer3 COM interface. It looks up views by index or by name, creates a view
 * and returns the name the server gave it, removes or tests views by name, and switches a mode on
 * and off for a process id.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// TypeLibType 0x1040 combines FDual (0x40) and FDispatchable (0x1000), so members can be
    /// reached by vtable slot or by DispId.
    /// </summary>
    [ComImport, Guid("1E1E69BF-079F-4828-AC08-B05980159EAB"), TypeLibType((short) 0x1040)]
    public interface IViewServer3
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        View GetView([In] int index);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        View GetViewByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Unlike IViewServer.CreateView, no name goes in: both the name and the view come back as
        /// out parameters.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateView([MarshalAs(UnmanagedType.BStr)] out string Name, [MarshalAs(UnmanagedType.Interface)] out View View);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void RemoveView([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPrimaryView([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnterLegacyMode(int ProcessId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void ExitLegacyMode(int ProcessId);
    }
}
