/*
 * Declares COM interface and delegate types from the instrument type library: accounting reports,
 * image acquisition, action event handlers, an action collection and two memento interfaces. Every
 * interface member is an extern InternalCall stub, so calls go through the COM object's vtable and
 * no managed code runs. Vtable slots follow declaration order, so the member order inside each
 * interface must match the native definition. Reordering or inserting members sends calls to the
 * wrong native method.
 */
namespace xTInstrument {

    /// <summary>
    /// A dual interface can be called both through the vtable and through IDispatch, so the DispIds
    /// 1 to 3 below matter as much as the member order.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("9A28DB50-9EC1-4A05-8002-9A969976B455")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IAccountingReport {

        /// <summary>
        /// ActionStarted and ActionFinished take the same two BSTR strings: a category, then a
        /// description.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void ActionStarted(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Category,
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void ActionFinished(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Category,
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);

        /// <summary>
        /// Adds a severity enum ahead of the category and description strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void Report(
                        [global::System.Runtime.InteropServices.InAttribute()] enAccountingReportSeverity Severity,
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Category,
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
    }

    /// <summary>
    /// IUnknown-only interface with no dispatch ids, so its three methods are reached purely by
    /// vtable position in the order declared.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("DB821F45-F84B-4317-A4E5-0468FDF8FD84")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAcquisition {

        /// <summary>
        /// The detector and parameter objects go in as COM interface pointers and the image comes
        /// back as one. CreateParameters on this interface returns the AcquireImageParameters type
        /// this method takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        PersistableImage AcquireImage(
                        [global::System.Runtime.InteropServices.InAttribute()] enDBBeamType Beam,
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IDetector Detector,
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] AcquireImageParameters parameters);

        /// <summary>
        /// Has no arguments; its outcome is visible only as a COM exception on failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AbortAcquireImage();

        /// <summary>
        /// Returns the parameter object type that AcquireImage accepts, marshalled as an interface
        /// pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        AcquireImageParameters CreateParameters();
    }

    /// <summary>
    /// ComVisible(false) keeps these event handler delegates managed-only. Each one fixes the
    /// argument list a subscriber must accept; here it is a single bool.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnAbortableChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] bool bValue);

    /// <summary>
    /// Parameterless handler, so subscribers receive no data with the notification.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnAbortedEventHandler();

    /// <summary>
    /// Same single-bool shape as the abortable handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnCancellableChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] bool bValue);

    /// <summary>
    /// Parameterless, like the aborted handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnCancelledEventHandler();

    /// <summary>
    /// UnmanagedType.Error marshals the int as an HRESULT, so the handler gets the native error
    /// code unchanged as a signed 32-bit value. Failure codes have the high bit set and therefore
    /// read as negative.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnErrorEventHandler([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnFinishedEventHandler();

    /// <summary>
    /// The progress value arrives as an int; this signature enforces no range.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnProgressChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] int lPercentage);

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnStartableChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] bool bValue);

    /// <summary>
    /// Passes the action state as the Common.enActionState enum rather than a raw int.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnStateChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] global::Common.enActionState enValue);

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnSynchronizedChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] bool bValue);

    /// <summary>
    /// The only handler here that carries a double.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IActionEvents_OnTimeoutChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] double dNewTimeOut);

    /// <summary>
    /// Dual collection interface that inherits IEnumerable so foreach works. The enumerator,
    /// indexer and Count are bound to dispatch ids -4, 0 and 1.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("A34E216F-529F-4737-92CA-650C098C259D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IActions : global::System.Collections.IEnumerable {

        /// <summary>
        /// The custom marshaler turns the native IEnumVARIANT into an IEnumerator, and each element
        /// comes back as an object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Dispatch id 0 is the COM default member, so late-bound clients can index the collection
        /// directly. Each element is returned as a Common.Action interface pointer, and the native
        /// side decides whether indexing starts at 0 or 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        global::Common.Action this[[global::System.Runtime.InteropServices.InAttribute()] int Item] {
            // The MarshalAs on the getter applies to the returned element, not to the index.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Only a getter is declared, so managed code cannot set Count.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
    }

    /// <summary>
    /// FNonExtensible means the dispatch implementation exposes only the members described here.
    /// The interface derives from IMemento, but COM interop builds its vtable only from the members
    /// declared here, in this order.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("D1C9BDA0-5F86-400B-AC53-015F13027AA2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IAlexMemento : IMemento {

        /// <summary>
        /// Looks up an item by its BSTR name; Name below does the reverse and maps an item back to
        /// its name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMementoItem Find(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// Returns a Memento interface pointer rather than an IAlexMemento.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Memento Clone();
    }

    /// <summary>
    /// Items, Find and Name come first with ids 1 to 3, followed by this interface's own read-only
    /// Diameter, Index and Position. Slot order follows declaration order, so new members may only
    /// be added at the end.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("D77CF440-CDC2-4732-AE15-2E873ABA444B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IAlexMementoAperture : IMementoSection {

        /// <summary>
        /// Getter-only collection of items, marshalled as an interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        IMementoItems Items {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same name lookup and reverse mapping as on IAlexMemento, declared again so they occupy
        /// their own slots in this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMementoItem Find(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Name(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMementoItem pIItem);

        /// <summary>
        /// Read-only double; this declaration fixes no unit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        double Diameter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            get;
        }

        /// <summary>
        /// Read-only int with no range stated here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        int Index {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
            get;
        }

        /// <summary>
        /// Returns another memento interface, IAlexMementoSizeXY, as an interface pointer rather
        /// than as a value struct.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        IAlexMementoSizeXY Position {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
