/*
 * Wraps a COM action object so managed code can start it (optionally with a frame count), abort or
 * cancel it, and read its status through IAction. Every member is extern, so the runtime forwards
 * each call to the underlying COM object and turns a failing HRESULT into an exception. The same
 * operations are reachable two ways: through the public methods on the class, or through the
 * explicit IAction members, which a caller only sees after casting to IAction. Event handlers
 * attach through the IActionEvents source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;
using Rendario.XT.Imaging.gen.CompositeImage;
using Rendario.XT.Imaging.gen.ImagePipeline;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// The Guid is the class identifier used when this type is created with new.
    /// ClassInterfaceType.None means no class interface is exposed, so callers work through the
    /// listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IActionEvents))]
    [Guid("B9AD0D0A-BDC5-4EC0-8AC5-F4CED711C3E0")]
    [ComImport]
    public class CompleteFrameActionClass : ICompleteFrameAction, CompleteFrameAction, IActionEvents_Event, IAction
    {
        /// <summary>
        /// DispId values must match the COM dispatch interface, because late-bound callers find
        /// members by these numbers rather than by name.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Start([In] enCallType CallType);

        /// <summary>
        /// Abort and Cancel are separate dispatch members, 5 and 6. The IAction.IsAbortable and
        /// IAction.IsCancellable properties are read apart from them.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Abort();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Cancel();

        /// <summary>
        /// StartEx takes a frame count in addition to the CallType that Start takes, and has its
        /// own dispatch id, 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void StartEx([In] int FrameCount, [In] enCallType CallType);

        /// <summary>
        /// A call made through an IAction reference lands on this explicit member instead of the
        /// public Start; both forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAction.Start([In] enCallType CallType);

        /// <summary>
        /// The IAction status properties are get-only and visible only through an IAction
        /// reference, so code that holds the class type must cast first.
        /// </summary>
        extern bool IAction.IsStartable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        extern bool IAction.IsCancellable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        extern bool IAction.IsAbortable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAction.Abort();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IAction.Cancel();

        /// <summary>
        /// Name arrives as a BSTR and is converted to a .NET string on return.
        /// </summary>
        extern string IAction.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern enActionState IAction.State
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Conditions and Parameters come back as COM interface pointers, wrapped in runtime
        /// callable wrappers.
        /// </summary>
        extern Conditions IAction.Conditions
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern Parameters IAction.Parameters
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IAction.TimeOutTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        extern double IAction.ExpectedExecutionTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        extern int IAction.Progress
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// MaximumEventsPerSecond has only a setter, so the current limit cannot be read back
        /// through IAction.
        /// </summary>
        extern int IAction.MaximumEventsPerSecond
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

    }
}
