using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// The providers' Finalize is an ordinary method that Dispose calls, as in the imported type library;
// it does not override object.Finalize.
#pragma warning disable CS0465

namespace IOM {
    /// <summary>
    /// The shutter's event interface, whose connection point the shutter provider asks for by this
    /// Guid.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3102C391-73F0-4E95-A147-84C8F1611D8C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnergyFilterShutterEvents {
        
        /// <summary>IsActiveChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsActiveChanged([In] bool IsActive);
    }
    
    [ComVisible(false)]
    public delegate void IEnergyFilterShutterEvents_IsActiveChangedEventHandler([In] bool IsActive);
    
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IEnergyFilterShutterEvents_SinkHelper : IEnergyFilterShutterEvents {
        public IEnergyFilterShutterEvents_IsActiveChangedEventHandler m_IsActiveChangedDelegate;
        public int m_dwCookie;
        
        public void IsActiveChanged(bool IsActive) {
            if ((this.m_IsActiveChangedDelegate != null)) {
                this.m_IsActiveChangedDelegate(IsActive);
            }
        }
        internal IEnergyFilterShutterEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_IsActiveChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// The events as .NET events: the runtime hands a subscription on a COM object to the provider
    /// named here, which advises a sink on the connection point.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(IEnergyFilterShutterEvents), typeof(IEnergyFilterShutterEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEnergyFilterShutterEvents_Event {
        event IEnergyFilterShutterEvents_IsActiveChangedEventHandler IsActiveChanged;
    }
    
    [ComVisible(false)]
    [ComEventInterface(typeof(IEnergyFilterZeroLossPeakCalibrationEvents2), typeof(IEnergyFilterZeroLossPeakCalibrationEvents2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEnergyFilterZeroLossPeakCalibrationEvents2_Event {
        event IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler ValueChanged;
    }
    
    /// <summary>
    /// The event interfaces of EnergyFilter3Class, which shows no event of its own, so these hold
    /// none.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEnergyFilterEvents2_Event {
    }
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEnergyFilterEvents3_Event {
    }
    
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEnergyFilterEvents4_Event {
    }

    internal sealed partial class IEnergyFilterShutterEvents_EventProvider {
        /// <summary>
        /// The event of IEnergyFilterShutterEvents_Event, joined to the add_ and remove_ methods above.
        /// </summary>
        event IEnergyFilterShutterEvents_IsActiveChangedEventHandler IEnergyFilterShutterEvents_Event.IsActiveChanged {
            add { this.add_IsActiveChanged(value); }
            remove { this.remove_IsActiveChanged(value); }
        }
        /// <summary>
        /// The half that Dispose calls: unadvises every sink still advised and releases the
        /// connection point, so the next add runs Init again.
        /// </summary>
        public void Finalize() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IEnergyFilterShutterEvents_SinkHelper tmp = ((IEnergyFilterShutterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }

    internal sealed partial class IEnergyFilterZeroLossPeakCalibrationEvents2_EventProvider {
        /// <summary>
        /// The event of IEnergyFilterZeroLossPeakCalibrationEvents2_Event, joined to the add_ and remove_ methods above.
        /// </summary>
        event IEnergyFilterZeroLossPeakCalibrationEvents2_ValueChangedEventHandler IEnergyFilterZeroLossPeakCalibrationEvents2_Event.ValueChanged {
            add { this.add_ValueChanged(value); }
            remove { this.remove_ValueChanged(value); }
        }
        /// <summary>
        /// The half that Dispose calls: unadvises every sink still advised and releases the
        /// connection point, so the next add runs Init again.
        /// </summary>
        public void Finalize() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper tmp = ((IEnergyFilterZeroLossPeakCalibrationEvents2_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
