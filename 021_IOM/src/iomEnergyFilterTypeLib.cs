/*
 * Connects COM connection-point events to .NET delegates, one handler at a time. Each event
 * provider reaches its source only through a weak reference. On the first added handler it finds
 * one connection point by interface GUID and starts a list of sink helpers. Each handler gets its
 * own sink helper, which is advised on that connection point and keeps the returned cookie next to
 * the delegate. Removing a handler unadvises the first helper holding an equal delegate; when that
 * was the last helper, the connection point is released and the state is cleared, so the next add
 * runs Init again. Sink helpers forward each COM callback to their delegate if one is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Collections;

namespace IOM {
    using Rendario;

    #region EventProvider
    internal sealed partial class IEnergyFilterShutterEvents_EventProvider : IEnergyFilterShutterEvents_Event, IDisposable {
        /// <summary>
        /// Holds the connection point container without keeping it alive, so this provider does not
        /// extend the lifetime of the COM source.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in order of adding. It is null until the first add
        /// and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no handler is connected. Add treats null as the signal to call Init before
        /// advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below, on
        /// whatever object the weak reference still holds. It also starts a fresh, empty helper
        /// list. It is called only from add, under the lock, when m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            System.Guid tmp = new System.Guid(new byte[] {
                    145,
                    195,
                    2,
                    49,
                    240,
                    115,
                    149,
                    78,
                    161,
                    71,
                    132,
                    200,
                    241,
                    97,
                    29,
                    140});
            ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out tempConnectionPoint);
            // Storing the result here is what keeps later adds from calling Init again.
            this.m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            // A new list is made on every Init, so helpers from before the last full removal are
            // never reused.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Registers one handler. Adding the same delegate twice advises two separate helpers, and
        /// each must be removed separately.
        /// </summary>
        public void add_IsActiveChanged(IEnergyFilterShutterEvents_IsActiveChangedEventHandler handler) {
            // Locks on this instance, so concurrent adds and removes cannot interleave between
            // Init, Advise and the list updates.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own wrapper object, so each COM Advise has its own cookie.
                IEnergyFilterShutterEvents_SinkHelper handlerWrapper = new IEnergyFilterShutterEvents_SinkHelper();
                int tmp = 0;
                // Advise hands the wrapper to the COM source as an event sink and returns the
                // cookie that Unadvise needs later.
                this.m_ConnectionPoint.Advise(((object)(handlerWrapper)), out tmp);
                // The cookie is kept on the wrapper itself, because remove finds the wrapper by
                // delegate and then needs its cookie.
                handlerWrapper.m_dwCookie = tmp;
                handlerWrapper.m_IsActiveChangedDelegate = handler;
                // The helper is added to the list only after Advise returns, so a helper in the
                // list always carries a valid cookie.
                this.m_aEventSinkHelpers.Add(((object)(handlerWrapper)));
            }
        }
        /// <summary>
        /// Removes at most one registration: the first helper whose delegate equals the given
        /// handler. A handler that was never added, or removal before any add, does nothing.
        /// </summary>
        public void remove_IsActiveChanged(IEnergyFilterShutterEvents_IsActiveChangedEventHandler handler) {
            lock (this) {
                // A null list means nothing is connected, either because no handler was added or
                // because the last one was already removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    // len is read once before the loop. This is safe because the loop breaks right
                    // after RemoveAt and never reads the list again.
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IEnergyFilterShutterEvents_SinkHelper tmp = ((IEnergyFilterShutterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a new delegate over the
                        // same method and object matches an earlier one.
                        if (((true 
                                    && (tmp.m_IsActiveChangedDelegate != null)) 
                                    && ((bool)(tmp.m_IsActiveChangedDelegate.Equals(((object)(handler))))))) {
                            // The helper is taken out of the list before Unadvise.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // len is the count before removal, so len == 1 means the list is now
                            // empty. For example, with two handlers added, the first remove leaves
                            // one and keeps the connection point, and the second remove releases
                            // it.
                            if ((len == 1)) {
                                // Drops this runtime wrapper's reference to the COM connection
                                // point, so a later add gets a new one through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a handler added twice needs two
                            // removes.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The container argument is cast to IConnectionPointContainer here, so an object without
        /// that interface fails at construction, not at the first add.
        /// </summary>
        public IEnergyFilterShutterEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(container)), false);
        }
        /// <summary>
        /// Runs the Finalize cleanup directly, then tells the garbage collector not to run the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
    
    /// <summary>
    /// With no class interface, COM sees this object only through the event interface it
    /// implements. FHidden marks the type as hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper : IEnergyFilterZeroLossPeakCalibrationEvents2 {
        /// <summary>
        /// Set by the provider right after Advise. It stays null until then, and the callback is
        /// ignored while it is null.
        /// </summary>
        public IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler m_ValueChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise. It is 0 until the provider stores it and is passed back to
        /// Unadvise on removal.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. It forwards the value to the stored delegate, or does nothing
        /// if no delegate is set.
        /// </summary>
        public void ValueChanged(double Value) {
            if ((this.m_ValueChangedDelegate != null)) {
                this.m_ValueChangedDelegate(Value);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers.
        /// </summary>
        internal IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ValueChangedDelegate = null;
        }
    }
    
    #region EventProvider
    internal sealed partial class IEnergyFilterZeroLossPeakCalibrationEvents2_EventProvider : IEnergyFilterZeroLossPeakCalibrationEvents2_Event, IDisposable {
        /// <summary>
        /// Weak link to the event source; as in the shutter provider, it does not keep the source
        /// alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same lookup as in the shutter provider, but for this provider's own event interface
        /// GUID.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            System.Guid tmp = new System.Guid(new byte[] {
                    238,
                    22,
                    196,
                    98,
                    240,
                    221,
                    193,
                    69,
                    145,
                    123,
                    248,
                    73,
                    124,
                    22,
                    83,
                    159});
            ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp, out tempConnectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Same steps as the shutter add: Init on first use, Advise a new wrapper, store the cookie
        /// and delegate, then add the wrapper to the list.
        /// </summary>
        public void add_ValueChanged(IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper handlerWrapper = new IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper();
                int tmp = 0;
                this.m_ConnectionPoint.Advise(((object)(handlerWrapper)), out tmp);
                handlerWrapper.m_dwCookie = tmp;
                handlerWrapper.m_ValueChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(((object)(handlerWrapper)));
            }
        }
        /// <summary>
        /// Unadvises the first helper with an equal delegate. When that was the only helper, it
        /// releases the connection point and nulls both fields.
        /// </summary>
        public void remove_ValueChanged(IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper tmp = ((IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((true 
                                    && (tmp.m_ValueChangedDelegate != null)) 
                                    && ((bool)(tmp.m_ValueChangedDelegate.Equals(((object)(handler))))))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // len is the count before RemoveAt, so 1 means the list just became
                            // empty.
                            if ((len == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fails at once if the container does not implement IConnectionPointContainer.
        /// </summary>
        public IEnergyFilterZeroLossPeakCalibrationEvents2_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(container)), false);
        }
        /// <summary>
        /// Same pattern as the shutter provider: it runs Finalize, then suppresses the later
        /// finalizer call.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
    
    /// <summary>
    /// Exposed to COM only through IEnergyFilterEvents4 and hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IEnergyFilterEvents4_SinkHelper : IEnergyFilterEvents4 {
        public IEnergyFilterEvents4_IsAvailableChangedEventHandler m_IsAvailableChangedDelegate;
        public IEnergyFilterEvents4_OpticsStateChangedEventHandler m_OpticsStateChangedDelegate;
        public IEnergyFilterEvents4_ModeChangedEventHandler m_ModeChangedDelegate;
        public IEnergyFilterEvents4_ApertureChangedEventHandler m_ApertureChangedDelegate;
        public IEnergyFilterEvents4_DispersionChangedEventHandler m_DispersionChangedDelegate;
        public IEnergyFilterEvents4_ActiveDriftTubeSettingChangedEventHandler m_ActiveDriftTubeSettingChangedDelegate;
        public IEnergyFilterEvents4_SupportedDispersionsChangedEventHandler m_SupportedDispersionsChangedDelegate;
        public IEnergyFilterEvents4_IlluminateDetectorUniformlyChangedEventHandler m_IlluminateDetectorUniformlyChangedDelegate;
        public IEnergyFilterEvents4_SupportsIlluminateDetectorUniformlyChangedEventHandler m_SupportsIlluminateDetectorUniformlyChangedDelegate;
        public IEnergyFilterEvents4_PrismEnergyShiftChangedEventHandler m_PrismEnergyShiftChangedDelegate;
        public IEnergyFilterEvents4_HighTensionEnergyShiftChangedEventHandler m_HighTensionEnergyShiftChangedDelegate;
        public IEnergyFilterEvents4_SupportedMagnificationsChangedEventHandler m_SupportedMagnificationsChangedDelegate;
        public IEnergyFilterEvents4_MagnificationChangedEventHandler m_MagnificationChangedDelegate;
        public IEnergyFilterEvents4_HighTensionEnergyShiftIsAvailableChangedEventHandler m_HighTensionEnergyShiftIsAvailableChangedDelegate;
        public IEnergyFilterEvents4_HighTensionEnergyShiftSettledEventHandler m_HighTensionEnergyShiftSettledDelegate;
        public IEnergyFilterEvents4_SupportedModesChangedEventHandler m_SupportedModesChangedDelegate;
        /// <summary>
        /// Cookie from the Advise that registered this helper. It stays 0 until a provider sets it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each callback below follows the same pattern: it invokes its own delegate if set and
        /// returns without effect otherwise.
        /// </summary>
        public void IsAvailableChanged(bool IsAvailable) {
            if ((this.m_IsAvailableChangedDelegate != null)) {
                this.m_IsAvailableChangedDelegate(IsAvailable);
            }
        }
        public void OpticsStateChanged(FilterOpticsState OpticsState) {
            if ((this.m_OpticsStateChangedDelegate != null)) {
                this.m_OpticsStateChangedDelegate(OpticsState);
            }
        }
        public void ModeChanged(EnergyFilterMode Mode) {
            if ((this.m_ModeChangedDelegate != null)) {
                this.m_ModeChangedDelegate(Mode);
            }
        }
        public void ApertureChanged(IEnergyFilterAperture2 Aperture) {
            if ((this.m_ApertureChangedDelegate != null)) {
                this.m_ApertureChangedDelegate(Aperture);
            }
        }
        public void DispersionChanged(IEnergyFilterDispersion2 Dispersion) {
            if ((this.m_DispersionChangedDelegate != null)) {
                this.m_DispersionChangedDelegate(Dispersion);
            }
        }
        public void ActiveDriftTubeSettingChanged(EnergyFilterDriftTubeSetting2 ActiveDriftTubeSetting) {
            if ((this.m_ActiveDriftTubeSettingChangedDelegate != null)) {
                this.m_ActiveDriftTubeSettingChangedDelegate(ActiveDriftTubeSetting);
            }
        }
        public void SupportedDispersionsChanged(IEnergyFilterDispersionCollection2 SupportedDispersions) {
            if ((this.m_SupportedDispersionsChangedDelegate != null)) {
                this.m_SupportedDispersionsChangedDelegate(SupportedDispersions);
            }
        }
        public void IlluminateDetectorUniformlyChanged(bool Value) {
            if ((this.m_IlluminateDetectorUniformlyChangedDelegate != null)) {
                this.m_IlluminateDetectorUniformlyChangedDelegate(Value);
            }
        }
        public void SupportsIlluminateDetectorUniformlyChanged(bool Value) {
            if ((this.m_SupportsIlluminateDetectorUniformlyChangedDelegate != null)) {
                this.m_SupportsIlluminateDetectorUniformlyChangedDelegate(Value);
            }
        }
        public void PrismEnergyShiftChanged(double Value) {
            if ((this.m_PrismEnergyShiftChangedDelegate != null)) {
                this.m_PrismEnergyShiftChangedDelegate(Value);
            }
        }
        public void HighTensionEnergyShiftChanged(double Value) {
            if ((this.m_HighTensionEnergyShiftChangedDelegate != null)) {
                this.m_HighTensionEnergyShiftChangedDelegate(Value);
            }
        }
        public void SupportedMagnificationsChanged(IEnergyFilterMagnificationCollection2 SupportedMagnifications) {
            if ((this.m_SupportedMagnificationsChangedDelegate != null)) {
                this.m_SupportedMagnificationsChangedDelegate(SupportedMagnifications);
            }
        }
        public void MagnificationChanged(IEnergyFilterMagnification2 Magnification) {
            if ((this.m_MagnificationChangedDelegate != null)) {
                this.m_MagnificationChangedDelegate(Magnification);
            }
        }
        public void HighTensionEnergyShiftIsAvailableChanged(bool Value) {
            if ((this.m_HighTensionEnergyShiftIsAvailableChangedDelegate != null)) {
                this.m_HighTensionEnergyShiftIsAvailableChangedDelegate(Value);
            }
        }
        public void HighTensionEnergyShiftSettled(double Value) {
            if ((this.m_HighTensionEnergyShiftSettledDelegate != null)) {
                this.m_HighTensionEnergyShiftSettledDelegate(Value);
            }
        }
        /// <summary>
        /// The array from the COM source is passed to the delegate as it is.
        /// </summary>
        public void SupportedModesChanged(EnergyFilterMode[] SupportedModes) {
            if ((this.m_SupportedModesChangedDelegate != null)) {
                this.m_SupportedModesChangedDelegate(SupportedModes);
            }
        }
        /// <summary>
        /// Starts with no cookie and every delegate null, so an unadvised helper ignores all
        /// callbacks.
        /// </summary>
        internal IEnergyFilterEvents4_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_IsAvailableChangedDelegate = null;
            this.m_OpticsStateChangedDelegate = null;
            this.m_ModeChangedDelegate = null;
            this.m_ApertureChangedDelegate = null;
            this.m_DispersionChangedDelegate = null;
            this.m_ActiveDriftTubeSettingChangedDelegate = null;
            this.m_SupportedDispersionsChangedDelegate = null;
            this.m_IlluminateDetectorUniformlyChangedDelegate = null;
            this.m_SupportsIlluminateDetectorUniformlyChangedDelegate = null;
            this.m_PrismEnergyShiftChangedDelegate = null;
            this.m_HighTensionEnergyShiftChangedDelegate = null;
            this.m_SupportedMagnificationsChangedDelegate = null;
            this.m_MagnificationChangedDelegate = null;
            this.m_HighTensionEnergyShiftIsAvailableChangedDelegate = null;
            this.m_HighTensionEnergyShiftSettledDelegate = null;
            this.m_SupportedModesChangedDelegate = null;
        }
    }
    
}
