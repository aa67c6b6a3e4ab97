/*
 * Binds the COM class behind IViewServer3. Creating it with new activates the COM object by the
 * CLSID in its Guid attribute, and each extern member forwards to that object through interop.
 * ComSourceInterfaces names IViewServer3Events and the class implements IViewServer3Events_Event,
 * so .NET code can subscribe with the delegate types declared alongside it.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("60B5B03C-89B9-4633-8C11-1A862235FB64"), ComSourceInterfaces("ViewServerLib.IViewServer3Events\0"), ClassInterface(ClassInterfaceType.None)]
    public partial class ViewServer3Class : IViewServer3, ViewServer3, IViewServer3Events_Event
    {
        /// <summary>
        /// Each member keeps the DispId of the matching IViewServer3 member. If one differed,
        /// late-bound callers would reach a different server method.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern View GetView([In] int index);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern View GetViewByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Name and View are both outputs, so this call is where the caller learns the name the
        /// server assigned to the new view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void CreateView([MarshalAs(UnmanagedType.BStr)] out string Name, [MarshalAs(UnmanagedType.Interface)] out View View);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveView([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern bool IsPrimaryView([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnterLegacyMode(int ProcessId);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExitLegacyMode(int ProcessId);
    }
}
