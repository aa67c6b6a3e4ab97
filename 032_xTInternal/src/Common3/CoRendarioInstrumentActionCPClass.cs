/*
 * Exposes a COM instrument action to managed code as start, stop and cancel calls plus status
 * queries. Each member is an extern InternalCall that the runtime forwards to the COM object, and
 * a failing HRESULT becomes a managed exception.
 */
namespace Common3
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wrapper for a named instrument action. Events come through IRendarioInstrumentActionCPEvents,
    /// which the ComSourceInterfaces string names. The trailing \0 ends that list and must stay.
    /// </summary>
    [ComImport, Guid("5348000B-5FF1-4F1E-A442-146293C7597D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Common3.IRendarioInstrumentActionCPEvents\0")]
    public partial class CoRendarioInstrumentActionCPClass : IRendarioInstrumentAction, CoRendarioInstrumentActionCP, IRendarioInstrumentActionCPEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        /// <summary>
        /// The status arrives through the out parameter as a plain int. The return is a BSTR that
        /// the marshaller converts to a managed string and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgress(out int enStatus);
        /// <summary>
        /// Unlike GetProgress, the result here is an int and pStep is the out value. Both come
        /// straight from the COM object with no managed conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetProgress2(out int pStep);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsControllable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsExclusiveAction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsExecuting();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }
}
