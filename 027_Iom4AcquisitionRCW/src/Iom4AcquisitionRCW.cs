/*
 * Declares managed COM interop definitions for an acquisition component: an event provider,
 * IUnknown-based interfaces, enums, structs and handler delegates. The provider turns a managed
 * add or remove of a state-changed handler into connection-point Advise and Unadvise calls, with
 * one sink helper per subscribed handler. It finds the connection point lazily on the first add
 * and releases it when the last subscriber is removed, and it locks on the provider instance for
 * both. The interfaces are called through their native vtables, so member order, DispIds and
 * marshalling attributes must match the native definitions. The enums and structs mirror the
 * native values and layouts passed through those calls.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Iom4AcquisitionRCW
{
	// CONNECTION POINT

	sealed partial class ISystemHeatingCycleSupportEvents_EventProvider : ISystemHeatingCycleSupportEvents_Event, IDisposable
	{
		/// <summary>
		/// Detaches one handler: finds the first sink helper whose delegate equals the handler,
		/// unadvises it by its cookie, and tears down the connection point when that helper was the
		/// last one.
		/// </summary>
		public void remove_SystemHeatingSupportStateChanged(ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler handler)
		{
			ISystemHeatingCycleSupportEvents_SinkHelper helper;
			// Locks on the provider instance, the same lock the add method takes, so the helper
			// list and connection point never change under a concurrent add or remove.
			Monitor.Enter(this);
			try
			{
				// A null list means nothing is subscribed, either because no handler was ever
				// added or because the last one was removed, so removal does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before RemoveAt, so a value of 1 later means the helper
					// being removed was the only one left.
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						helper = (ISystemHeatingCycleSupportEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a handler added twice
						// has two helpers and needs two removals; a handler that was never added
						// matches nothing and is ignored.
						if ((helper.m_SystemHeatingSupportStateChangedDelegate != null) && (helper.m_SystemHeatingSupportStateChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie saved at Advise time identifies this sink to the
							// connection point.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// For example, with two helpers cnt is 2, so the connection point
							// stays open; removing the remaining one later sees cnt 1, releases
							// the connection point and nulls both fields so the next add runs Init
							// again.
							if (cnt == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after the first match, which also avoids walking indices that
							// RemoveAt has just shifted.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Attaches a handler by creating a new sink helper, advising it on the connection point
		/// and keeping it in the list so remove can find it by delegate and cookie.
		/// </summary>
		public void add_SystemHeatingSupportStateChanged(ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler handler)
		{
			ISystemHeatingCycleSupportEvents_SinkHelper helper;
			int cookie;
			bool lockTaken = false;
			try
			{
				// lockTaken ensures the finally block exits the monitor only when it was actually
				// entered.
				Monitor.Enter(this, ref lockTaken);
				// Init runs on the first subscription, and again after the last handler was
				// removed, because both fields are null then.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new ISystemHeatingCycleSupportEvents_SinkHelper();
				cookie = 0;
				// Advise registers the helper as a sink and returns the cookie that Unadvise needs
				// later.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_SystemHeatingSupportStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Holds the container weakly so the provider does not keep it alive; the cast throws at
		/// construction if the object does not implement IConnectionPointContainer.
		/// </summary>
		public ISystemHeatingCycleSupportEvents_EventProvider(Object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
		}
		/// <summary>
		/// Runs the class's Finalize cleanup directly, then suppresses the finalizer so that
		/// cleanup does not run a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Asks the container for the connection point of a fixed event interface, whose identifier
		/// is built from a 16-byte array, and starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp = null;
			Guid g = new Guid(new byte[]
			{
				221,
				250,
				104,
				241,
				125,
				69,
				215,
				76,
				143,
				32,
				93,
				120,
				118,
				48,
				200,
				74
			});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Weak reference to the container, resolved only in Init.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sink helpers for the current subscriptions; null while nothing is subscribed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point shared by all helpers; it is released and set to null together with the
		/// list.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
	}

	// INTERFACES

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E819A9AE-9377-492B-AECB-61958B3C1C14")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisitionControl
    {
        /// <summary>
        /// Declared members must keep the native vtable order, because InternalCall dispatch goes
        /// by slot, not by name.
        /// </summary>
        [DispId(0x60010000)]
        AcquisitionState State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the result as a raw IUnknown object, which the caller must cast to the interface
        /// it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E62BCBB5-70A2-4EE0-8E1A-10CEEEB42AC1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisitionControlEvents
    {
        /// <summary>
        /// PreserveSig keeps the declared signature as is, so the runtime does no
        /// HRESULT-to-exception translation for this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void AcquisitionStateChanged([In] AcquisitionState newState);
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("51A1011D-BAB5-411D-A258-2477F209DD5C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisitionControlTracker
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForCompleted();
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("17EC221A-1BDA-4E3B-904C-4063718199C1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisitionExposureControl
    {
        [DispId(0x60010000)]
        bool CloseShutterDuringReadout
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter passes the new value in only; the getter and setter occupy separate
            // vtable slots in this order.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D2A37070-2203-424D-A954-790F37C36E5D")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisitionFactory
    {
        /// <summary>
        /// IndexerName makes the indexer's getter appear as get_SupportsAcquisitionMode, which is
        /// the name the native slot expects; the Guid is passed by readonly reference.
        /// </summary>
        [IndexerName("SupportsAcquisitionMode")]
        [DispId(0x60010000)]
        bool this[[In] in Guid iid]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Passes the mode identifier by reference and returns the created mode as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateAcquisitionMode([In] ref Guid iid);
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF8E06F1-5E49-48EB-8651-EFEE45948B60")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAcquisitionOutput
    {
        [DispId(0x60010000)]
        object Output
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3F0E8FE-4572-4463-9AF8-A795E5B89769")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAutoTemperatureControlEvents
    {
        /// <summary>
        /// Event sink method; its handler delegate near the end of the namespace has the same
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void AutoTemperatureControlStateChanged([In] bool autoTemperatureCtrlOn);
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("02964501-101F-4B30-AF7D-0FCEDCB5BA97")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBlankerShutterControl
    {
        /// <summary>
        /// The indexer takes a shutter value and reports whether that shutter is supported, exposed
        /// as SupportsSystemShutter.
        /// </summary>
        [IndexerName("SupportsSystemShutter")]
        [DispId(0x60010000)]
        bool this[[In] SystemBlankerShutters shutter]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SelectShutter and SelectedShutter form a write and read pair for the chosen shutter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectShutter([In] SystemBlankerShutters shutter);
        [DispId(0x60010002)]
        SystemBlankerShutters SelectedShutter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010003)]
        bool ControlsIdleState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010004)]
        bool SupportsImmediateChange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7A8A17EC-8FDB-48F1-B3F0-FF1A55A7AC4E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBlankerShutterControlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void SelectedShutterChanged([In] SystemBlankerShutters shutter);
    }

    /// <summary>
    /// Same member shape and order as IAcquisitionControl, but it reports a CalibrationState.
    /// </summary>
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5D3AA377-F571-4E9F-961F-7ED87963336E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICalibrationControl
    {
        [DispId(0x60010000)]
        CalibrationState State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F1BF0B11-0736-448F-9526-418AD61328E4")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICalibrationIdentification
    {
        /// <summary>
        /// Strings come back as BSTRs, which the marshaller converts to managed strings.
        /// </summary>
        [DispId(0x60010000)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60010001)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F252F19C-EBEB-4CAD-A25E-B5D5AFF34069")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICameraInformation
    {
        [DispId(0x60010000)]
        Size2dInt SensorSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010001)]
        Size2dDouble PhysicalPixelSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010002)]
        Size2dDouble CalibratedPixelSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
    }

    [ComImport(), Guid("D7802166-B64B-4301-AC0E-8DBE7AB39388"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICameraParameters
    {
        /// <summary>
        /// The array comes back as a SAFEARRAY of records and is converted into a managed Size2dInt
        /// array.
        /// </summary>
        [DispId(0x60010000)]
        Size2dInt[] SupportedPixelBinningValues
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD)]
            get;
        }

        [DispId(0x60010001)]
        Size2dInt PixelBinning
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// An int-keyed indexer, exposed as SupportsFixedReadoutArea.
        /// </summary>
        [IndexerName("SupportsFixedReadoutArea")]
        [DispId(0x60010003)]
        bool this[[In] int fixedArea]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60010004)]
        int ReadoutArea
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Declared as a special-name method instead of a second indexer, because C# allows only
        /// one indexer with a single int parameter per type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_SupportsCorrectionMode([In] int mode);
        [DispId(0x60010007)]
        int CorrectionMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ABAD318E-88BF-49DF-B80B-A87CA0B02EE0")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICameraViewSettings
    {
        /// <summary>
        /// A method rather than a property, returning a SAFEARRAY of ints as a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)]
        int[] SupportedBinningValues();

        [DispId(0x60010001)]
        int PixelBinning
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x60010003)]
        int ImageSkipping
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
    }

    /// <summary>
    /// Attribute order does not matter; this has the same IUnknown and automation settings as the
    /// other interfaces.
    /// </summary>
    [ComImport(), Guid("FEB7CDFA-60AF-4FE5-90D2-F41C318E0CCA"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContinuousAcquisitionWithMovieRecording
    {
        [DispId(0x60010000)]
        RecordingState RecordingState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetAvailableRecordingLength();

        /// <summary>
        /// Same Guid-keyed capability check as in the factory, exposed as
        /// SupportsRecordingSettings, and paired with CreateRecordingSettings below.
        /// </summary>
        [IndexerName("SupportsRecordingSettings")]
        [DispId(0x60010002)]
        bool this[[In] in Guid iid]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateRecordingSettings([In] ref Guid iid);
        
    }

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D8F71256-DDF4-4F0F-B326-5759EFF0B723")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IContinuousAcquisitionWithMovieRecordingEvents
    {
        /// <summary>
        /// Sink method for recording-state notifications, matched by the last delegate at the end
        /// of the namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void RecordingStateChanged([In] RecordingState newState);
    }


	// ENUMS

	public enum AcquisitionState
	{
		/// <summary>
		/// Explicit values must equal the native numbering because the enums cross the interop
		/// boundary as integers.
		/// </summary>
		AcquisitionState_NotReady = 0,
		AcquisitionState_Idle = 1,
		AcquisitionState_Active = 2
	}
	public enum CalibrationState
	{
		CalibrationState_NotReady = 0,
		CalibrationState_Idle = 1,
		CalibrationState_Active = 2
	}
	public enum DetectorLocation
	{
		/// <summary>
		/// Each value is fixed explicitly, so reordering the members does not change what goes
		/// across the boundary.
		/// </summary>
		DetectorLocation_Octagon = 0,
		DetectorLocation_WideAngle = 1,
		DetectorLocation_FluorescentScreen = 2,
		DetectorLocation_BottomMounted = 3,
		DetectorLocation_EnergyFilter = 4
	}
	public enum DoseFractionPreviewState
	{
		DoseFractionPreview_Waiting = 0,
		DoseFractionPreview_Previewing = 1,
		DoseFractionPreview_Completed = 2
	}
	public enum DynamicRangeOptions
	{
		DynamicRangeOptions_Low = 0,
		DynamicRangeOptions_Normal = 1,
		DynamicRangeOptions_High = 2
	}
	public enum ExternalControlState
	{
		ExternalControlState_Disabled = 0,
		ExternalControlState_Enabled = 1
	}
	public enum FixedReadoutArea
	{
		FixedReadoutArea_Full = 0,
		FixedReadoutArea_Half = 1,
		FixedReadoutArea_Quarter = 2,
		FixedReadoutArea_Eighth = 3
	}


	// STRUCTS

    [StructLayout(LayoutKind.Sequential, Pack=8), Guid("C2216F98-99E4-46C1-AC58-A1A46CA8A475")]
    public struct CalibratedGainOffset
    {
        /// <summary>
        /// Two doubles with 8-byte packing, so the layout is 16 bytes with no padding.
        /// </summary>
        public double gain;
        public double offset;
    }

	/// <summary>
	/// 4-byte packing, together with the VARIANT_BOOL field below, sets the layout the native side
	/// expects.
	/// </summary>
	[ StructLayout(LayoutKind.Sequential, Pack=4) ]  
	public struct DynamicRangeCapabilities
	{
		public int maximumStepsLow;
		public int maximumStepsHigh;
		/// <summary>
		/// Marshalled as a 2-byte VARIANT_BOOL rather than a 4-byte Win32 BOOL.
		/// </summary>
		[MarshalAs(UnmanagedType.VariantBool)]
		public bool supportsHighDynamicRange;
	}


	// DELEGATES

	[ComVisible(false)]
	public delegate void IAcquisitionControlEvents_AcquisitionStateChangedEventHandler([In] AcquisitionState newState);
	/// <summary>
	/// Hidden from COM; managed subscribers use these delegates, whose parameters mirror the
	/// matching sink methods.
	/// </summary>
	[ComVisible(false)]
	public delegate void IAutoTemperatureControlEvents_AutoTemperatureControlStateChangedEventHandler([In] bool autoTemperatureCtrlOn);
	[ComVisible(false)]
	public delegate void IBlankerShutterControlEvents_SelectedShutterChangedEventHandler([In] SystemBlankerShutters shutter);
	[ComVisible(false)]
	public delegate void IContinuousAcquisitionWithMovieRecordingEvents_RecordingStateChangedEventHandler([In] RecordingState newState);
}
