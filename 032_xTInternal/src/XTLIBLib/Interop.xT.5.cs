/*
 * Bridges COM connection-point events to .NET delegates for two event interfaces: vacuum-system
 * control events and scan-control events. Each subscription made through an event provider creates
 * its own sink helper object, registers it with the COM connection point via Advise, and stores
 * the subscriber's delegate and the returned cookie in that helper. When the COM source calls a
 * helper's interface method, the helper forwards the arguments to its stored delegate, if one is
 * set. Removing a handler finds the helper holding an equal delegate, unregisters it with
 * Unadvise, and releases the connection point once no helpers remain.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace XTLIBLib {
    /// <summary>
    /// COM-visible sink for the vacuum-system event interface; each instance serves a single
    /// subscription, so normally only one of its four delegate fields is set and the other
    /// callbacks do nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVacSystemControlEvents_SinkHelper : _IVacSystemControlEvents {
        /// <summary>
        /// The COM source calls this on the registered sink; the value is passed unchanged to the
        /// subscriber's delegate.
        /// </summary>
        public void PressureActualValueChanged(double A_1) {
            // A sink created for a different event leaves this delegate null, so the call is
            // ignored instead of throwing NullReferenceException.
            if (m_PressureActualValueChangedDelegate != null) {
                m_PressureActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void PressureTargetValueChanged(double A_1) {
            if (m_PressureTargetValueChangedDelegate != null) {
                m_PressureTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        /// <summary>
        /// Same forwarding pattern as the pressure callbacks, with the mode enumeration value
        /// passed through as received.
        /// </summary>
        public void ModeActualValueChanged(XTLibVacuumUserMode A_1) {
            if (m_ModeActualValueChangedDelegate != null) {
                m_ModeActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void ModeTargetValueChanged(XTLibVacuumUserMode A_1) {
            if (m_ModeTargetValueChangedDelegate != null) {
                m_ModeTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        /// <summary>
        /// Internal so that only the event provider in this assembly creates sinks; the cookie
        /// stays 0 until the provider stores the value returned by Advise.
        /// </summary>
        internal _IVacSystemControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_PressureActualValueChangedDelegate = null;
            this.m_PressureTargetValueChangedDelegate = null;
            this.m_ModeActualValueChangedDelegate = null;
            this.m_ModeTargetValueChangedDelegate = null;
            return;
        }
        
        /// <summary>
        /// Public fields, written directly by the event provider after Advise; a callback arriving
        /// before the delegate is assigned finds null and is dropped.
        /// </summary>
        public _IVacSystemControlEvents_PressureActualValueChangedEventHandler m_PressureActualValueChangedDelegate;
        public _IVacSystemControlEvents_PressureTargetValueChangedEventHandler m_PressureTargetValueChangedDelegate;
        public _IVacSystemControlEvents_ModeActualValueChangedEventHandler m_ModeActualValueChangedDelegate;
        public _IVacSystemControlEvents_ModeTargetValueChangedEventHandler m_ModeTargetValueChangedDelegate;
        /// <summary>
        /// Token returned by IConnectionPoint.Advise, later passed to Unadvise to detach exactly
        /// this sink.
        /// </summary>
        public int m_dwCookie;
    }
    internal sealed partial class _IVacSystemControlEvents_EventProvider : _IVacSystemControlEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor from the COM source object and used only by Init to look up
        /// the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per active subscription across all four events; null both before the first
        /// subscription and after the last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means "not connected"; each add accessor checks it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty sink list; if
        /// FindConnectionPoint throws, both fields keep their previous null values.
        /// </summary>
        private void Init() {
            Guid interfaceId = default(Guid);
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID of the event interface whose connection point is requested; the byte
            // order follows the Guid(byte[]) constructor layout.
            interfaceId = new Guid(new byte[] {0x84,0x62,0x50,0x8b,0x1d,0x8a,0xd4,0x11,0xa5,0xee,0,0xb0,0xd0,0x3b,0x7b,0xe});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh list is created on every Init, so after a full release the next subscription
            // starts with no leftover sinks.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Subscribing adds a new COM sink, and unsubscribing removes one; the connection point and
        /// sink list are shared with the other three events of this provider.
        /// </summary>
        public event _IVacSystemControlEvents_PressureActualValueChangedEventHandler PressureActualValueChanged {
            add {
                // Locks on the provider instance so that concurrent add/remove calls on any of the
                // four events cannot interleave Init, Advise and list updates.
                System.Threading.Monitor.Enter(this);
                try {
                    // Lazy connection: the first subscription on any event triggers Init; later
                    // ones reuse the same connection point.
                    if (null == this.m_ConnectionPoint) {
                        this.Init();
                    }
                    // A new sink per handler, even if the same delegate is added twice; each gets
                    // its own cookie and is removed separately.
                    _IVacSystemControlEvents_SinkHelper sinkHelper = new _IVacSystemControlEvents_SinkHelper();
                    int cookie = 0;
                    // Registers the sink with the COM source; if Advise throws, the sink is never
                    // added to the list and the lock is still released by the finally block.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_PressureActualValueChangedDelegate = value;
                    // Recording the sink is what later lets remove find it by delegate and pass
                    // its cookie to Unadvise.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes only the first sink whose pressure-actual delegate equals the given one; an
            // unknown handler leaves everything unchanged.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A null list means nothing is subscribed (never initialised or fully
                    // released), so there is nothing to detach.
                    if (this.m_aEventSinkHelpers != null) {
                        // The count is taken before RemoveAt; this is safe because the loop breaks
                        // right after the first removal.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IVacSystemControlEvents_SinkHelper sinkHelper = (_IVacSystemControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so the handler passed
                            // in must be equivalent to the one that was added; sinks for other
                            // events have null here and are skipped.
                            if (sinkHelper.m_PressureActualValueChangedDelegate != null && sinkHelper.m_PressureActualValueChangedDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Detaches the sink from the COM source using the cookie saved
                                // when it was added.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count was taken before removal, so 1 means the list is now
                                // empty. Example: a pressure handler and a mode handler give count
                                // 2; removing the pressure one keeps the connection, and removing
                                // the mode one afterwards sees count 1 and releases it.
                                if (count <= 1) {
                                    // Drops the runtime callable wrapper's reference; setting both
                                    // fields to null makes the next add run Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same subscription logic as PressureActualValueChanged, but the delegate is stored in the
        /// pressure-target field and matched on that field when removing.
        /// </summary>
        public event _IVacSystemControlEvents_PressureTargetValueChangedEventHandler PressureTargetValueChanged {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if (null == this.m_ConnectionPoint) {
                        this.Init();
                    }
                    _IVacSystemControlEvents_SinkHelper sinkHelper = new _IVacSystemControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_PressureTargetValueChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if (this.m_aEventSinkHelpers != null) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IVacSystemControlEvents_SinkHelper sinkHelper = (_IVacSystemControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Matching uses only the pressure-target field, so a handler added to
                            // a different event is never removed here even if it is the same
                            // delegate.
                            if (sinkHelper.m_PressureTargetValueChangedDelegate != null && sinkHelper.m_PressureTargetValueChangedDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same subscription logic as the pressure events, storing and matching the mode-actual
        /// delegate.
        /// </summary>
        public event _IVacSystemControlEvents_ModeActualValueChangedEventHandler ModeActualValueChanged {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if (null == this.m_ConnectionPoint) {
                        this.Init();
                    }
                    _IVacSystemControlEvents_SinkHelper sinkHelper = new _IVacSystemControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ModeActualValueChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if (this.m_aEventSinkHelpers != null) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IVacSystemControlEvents_SinkHelper sinkHelper = (_IVacSystemControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_ModeActualValueChangedDelegate != null && sinkHelper.m_ModeActualValueChangedDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same subscription logic as the other events, storing and matching the mode-target
        /// delegate.
        /// </summary>
        public event _IVacSystemControlEvents_ModeTargetValueChangedEventHandler ModeTargetValueChanged {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if (null == this.m_ConnectionPoint) {
                        this.Init();
                    }
                    _IVacSystemControlEvents_SinkHelper sinkHelper = new _IVacSystemControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ModeTargetValueChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if (this.m_aEventSinkHelpers != null) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            _IVacSystemControlEvents_SinkHelper sinkHelper = (_IVacSystemControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_ModeTargetValueChangedDelegate != null && sinkHelper.m_ModeTargetValueChangedDelegate.Equals(value)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Release condition is shared with the other events: only the
                                // removal of the last sink of any kind disconnects.
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer; no COM connection is made until the first handler is added.
        /// </summary>
        public _IVacSystemControlEvents_EventProvider(object A_1) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
            return;
        }
        
        /// <summary>
        /// Runs Finalize, then calls SuppressFinalize so the garbage collector does not run the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
            return;
        }
    }
    /// <summary>
    /// COM-visible sink for the scan-control event interface, following the same
    /// one-delegate-per-instance pattern as the vacuum sink, with twenty callbacks in actual/target
    /// pairs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IScanControlEvents_SinkHelper : _IScanControlEvents {
        /// <summary>
        /// Forwards the scan-mode value to the subscriber's delegate; it does nothing when this
        /// sink was created for another event.
        /// </summary>
        public void ScanModeActualValueChanged(XTLibScanMode A_1) {
            if (m_ScanModeActualValueChangedDelegate != null) {
                m_ScanModeActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void ScanModeTargetValueChanged(XTLibScanMode A_1) {
            if (m_ScanModeTargetValueChangedDelegate != null) {
                m_ScanModeTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void DwellTimeActualValueChanged(double A_1) {
            if (m_DwellTimeActualValueChangedDelegate != null) {
                m_DwellTimeActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void DwellTimeTargetValueChanged(double A_1) {
            if (m_DwellTimeTargetValueChangedDelegate != null) {
                m_DwellTimeTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void NrOfVertPixelsActualValueChanged(int A_1) {
            if (m_NrOfVertPixelsActualValueChangedDelegate != null) {
                m_NrOfVertPixelsActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void NrOfVertPixelsTargetValueChanged(int A_1) {
            if (m_NrOfVertPixelsTargetValueChangedDelegate != null) {
                m_NrOfVertPixelsTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void NrOfHorPixelsActualValueChanged(int A_1) {
            if (m_NrOfHorPixelsActualValueChangedDelegate != null) {
                m_NrOfHorPixelsActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void NrOfHorPixelsTargetValueChanged(int A_1) {
            if (m_NrOfHorPixelsTargetValueChangedDelegate != null) {
                m_NrOfHorPixelsTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void SpecimenTiltActualValueChanged(double A_1) {
            if (m_SpecimenTiltActualValueChangedDelegate != null) {
                m_SpecimenTiltActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void SpecimenTiltTargetValueChanged(double A_1) {
            if (m_SpecimenTiltTargetValueChangedDelegate != null) {
                m_SpecimenTiltTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        /// <summary>
        /// Both size values are passed through in the order they were received, without validation
        /// or unit conversion.
        /// </summary>
        public void ScanFieldSizeActualValueChanged(double A_1, double A_2) {
            if (m_ScanFieldSizeActualValueChangedDelegate != null) {
                m_ScanFieldSizeActualValueChangedDelegate(A_1, A_2);
                return;
            }
            return;
        }
        
        public void ScanFieldSizeTargetValueChanged(double A_1, double A_2) {
            if (m_ScanFieldSizeTargetValueChangedDelegate != null) {
                m_ScanFieldSizeTargetValueChangedDelegate(A_1, A_2);
                return;
            }
            return;
        }
        
        public void RotationActualValueChanged(double A_1) {
            if (m_RotationActualValueChangedDelegate != null) {
                m_RotationActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void RotationTargetValueChanged(double A_1) {
            if (m_RotationTargetValueChangedDelegate != null) {
                m_RotationTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        /// <summary>
        /// All four integers are forwarded positionally; their meaning is defined by the COM source
        /// and the handler delegate type.
        /// </summary>
        public void SelectedAreaActualValueChanged(int A_1, int A_2, int A_3, int A_4) {
            if (m_SelectedAreaActualValueChangedDelegate != null) {
                m_SelectedAreaActualValueChangedDelegate(A_1, A_2, A_3, A_4);
                return;
            }
            return;
        }
        
        public void SelectedAreaTargetValueChanged(int A_1, int A_2, int A_3, int A_4) {
            if (m_SelectedAreaTargetValueChangedDelegate != null) {
                m_SelectedAreaTargetValueChangedDelegate(A_1, A_2, A_3, A_4);
                return;
            }
            return;
        }
        
        /// <summary>
        /// Forwards the boolean area state; a null delegate means the call is ignored.
        /// </summary>
        public void SelectedAreaStateActualValueChanged(bool A_1) {
            if (m_SelectedAreaStateActualValueChangedDelegate != null) {
                m_SelectedAreaStateActualValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        public void SelectedAreaStateTargetValueChanged(bool A_1) {
            if (m_SelectedAreaStateTargetValueChangedDelegate != null) {
                m_SelectedAreaStateTargetValueChangedDelegate(A_1);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The two integers reach the delegate in the same order the COM source supplied them.
        /// </summary>
        public void SpotActualValueChanged(int A_1, int A_2) {
            if (m_SpotActualValueChangedDelegate != null) {
                m_SpotActualValueChangedDelegate(A_1, A_2);
                return;
            }
            return;
        }
        
        public void SpotTargetValueChanged(int A_1, int A_2) {
            if (m_SpotTargetValueChangedDelegate != null) {
                m_SpotTargetValueChangedDelegate(A_1, A_2);
                return;
            }
            return;
        }
        /// <summary>
        /// Internal constructor; all delegates start null and the cookie at 0 until a provider sets
        /// the one delegate and cookie for its subscription.
        /// </summary>
        internal _IScanControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ScanModeActualValueChangedDelegate = null;
            this.m_ScanModeTargetValueChangedDelegate = null;
            this.m_DwellTimeActualValueChangedDelegate = null;
            this.m_DwellTimeTargetValueChangedDelegate = null;
            this.m_NrOfVertPixelsActualValueChangedDelegate = null;
            this.m_NrOfVertPixelsTargetValueChangedDelegate = null;
            this.m_NrOfHorPixelsActualValueChangedDelegate = null;
            this.m_NrOfHorPixelsTargetValueChangedDelegate = null;
            this.m_SpecimenTiltActualValueChangedDelegate = null;
            this.m_SpecimenTiltTargetValueChangedDelegate = null;
            this.m_ScanFieldSizeActualValueChangedDelegate = null;
            this.m_ScanFieldSizeTargetValueChangedDelegate = null;
            this.m_RotationActualValueChangedDelegate = null;
            this.m_RotationTargetValueChangedDelegate = null;
            this.m_SelectedAreaActualValueChangedDelegate = null;
            this.m_SelectedAreaTargetValueChangedDelegate = null;
            this.m_SelectedAreaStateActualValueChangedDelegate = null;
            this.m_SelectedAreaStateTargetValueChangedDelegate = null;
            this.m_SpotActualValueChangedDelegate = null;
            this.m_SpotTargetValueChangedDelegate = null;
            return;
        }
        
        /// <summary>
        /// Public so a provider can assign the single delegate this sink serves; unassigned fields
        /// make the matching callbacks no-ops.
        /// </summary>
        public _IScanControlEvents_ScanModeActualValueChangedEventHandler m_ScanModeActualValueChangedDelegate;
        public _IScanControlEvents_ScanModeTargetValueChangedEventHandler m_ScanModeTargetValueChangedDelegate;
        public _IScanControlEvents_DwellTimeActualValueChangedEventHandler m_DwellTimeActualValueChangedDelegate;
        public _IScanControlEvents_DwellTimeTargetValueChangedEventHandler m_DwellTimeTargetValueChangedDelegate;
        public _IScanControlEvents_NrOfVertPixelsActualValueChangedEventHandler m_NrOfVertPixelsActualValueChangedDelegate;
        public _IScanControlEvents_NrOfVertPixelsTargetValueChangedEventHandler m_NrOfVertPixelsTargetValueChangedDelegate;
        public _IScanControlEvents_NrOfHorPixelsActualValueChangedEventHandler m_NrOfHorPixelsActualValueChangedDelegate;
        public _IScanControlEvents_NrOfHorPixelsTargetValueChangedEventHandler m_NrOfHorPixelsTargetValueChangedDelegate;
        public _IScanControlEvents_SpecimenTiltActualValueChangedEventHandler m_SpecimenTiltActualValueChangedDelegate;
        public _IScanControlEvents_SpecimenTiltTargetValueChangedEventHandler m_SpecimenTiltTargetValueChangedDelegate;
        public _IScanControlEvents_ScanFieldSizeActualValueChangedEventHandler m_ScanFieldSizeActualValueChangedDelegate;
        public _IScanControlEvents_ScanFieldSizeTargetValueChangedEventHandler m_ScanFieldSizeTargetValueChangedDelegate;
        public _IScanControlEvents_RotationActualValueChangedEventHandler m_RotationActualValueChangedDelegate;
        public _IScanControlEvents_RotationTargetValueChangedEventHandler m_RotationTargetValueChangedDelegate;
        public _IScanControlEvents_SelectedAreaActualValueChangedEventHandler m_SelectedAreaActualValueChangedDelegate;
        public _IScanControlEvents_SelectedAreaTargetValueChangedEventHandler m_SelectedAreaTargetValueChangedDelegate;
        public _IScanControlEvents_SelectedAreaStateActualValueChangedEventHandler m_SelectedAreaStateActualValueChangedDelegate;
        public _IScanControlEvents_SelectedAreaStateTargetValueChangedEventHandler m_SelectedAreaStateTargetValueChangedDelegate;
        public _IScanControlEvents_SpotActualValueChangedEventHandler m_SpotActualValueChangedDelegate;
        public _IScanControlEvents_SpotTargetValueChangedEventHandler m_SpotTargetValueChangedDelegate;
        /// <summary>
        /// Advise cookie for this sink, needed by Unadvise to detach it from the scan-control
        /// connection point.
        /// </summary>
        public int m_dwCookie;
    }
}
