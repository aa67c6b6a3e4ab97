using System;
using System.Runtime.InteropServices;
using System.Collections;
using Microsoft.Win32;


namespace xTInternal
{
	#region Event handler definitions.
	/// <summary>
	/// These delegate types match the sample array event methods one for one, in parameter order
	/// and type.
	/// </summary>
	public delegate void IMdlGISArrayEvents_EvGISChangedEventHandler( string A_1);
	public delegate void IMdlGISArrayEvents_EvGISErrorEventHandler( xTLib.xTError A_1, string A_2);
	public delegate void IMdlGISArrayEvents_EvGISOpenedEventHandler( string A_1);
	public delegate void IMdlGISArrayEvents_EvGISClosedEventHandler();
	public delegate void IMdlGISArrayEvents_EvGISInsertedEventHandler();
	public delegate void IMdlGISArrayEvents_EvGISRetractedEventHandler();
	#endregion Event handler definitions.
	#region IMdlGISArrayEvents_EventProvider definition.
	internal sealed partial class IMdlGISArrayEvents_EventProvider : 
		IMdlGISArrayEvents_Event,
		IDisposable
	{
		#region Private data.
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion Private data.
		#region Initialization.
		/// <summary>
		/// Looks up the connection point for this event interface on the container passed to the
		/// constructor and starts an empty list of sink helpers.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;

			byte[] rgb = new byte[] {0x40, 0xF8, 0x24, 0x8A, 0xBC, 0x1C, 0xD6, 0x11, 0x89, 0x4B, 0x0, 0xB0, 0xD0, 0xC4, 0x7F, 0x36};
			//{8A24F840-1CBC-11D6-894B-00B0D0C47F36}
			Guid iIMdlGISArrayEvents = new Guid(rgb);


			// FindConnectionPoint is asked for the outgoing interface whose identifier is built
			// just above. The result is kept only as the connection point for later Advise and
			// Unadvise calls.
			m_ConnectionPointContainer.FindConnectionPoint(ref iIMdlGISArrayEvents, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			// A new list is made each time Init runs, because the last remove sets it to null.
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion Initialization.
		#region Implementation of IMdlGISArrayEvents_Event
		public event IMdlGISArrayEvents_EvGISChangedEventHandler EvGISChanged { add
		{
			// Every add and remove locks on this provider, so the lazy Init, the Advise or
			// Unadvise calls and the list changes happen as one step per caller.
			lock(this)
			{
				// The connection point is looked up on the first subscription only, and again
				// after the last subscription has been removed.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Each add call creates its own sink helper with its own cookie, so adding the
				// same handler twice gives two connections. Each remove call takes off only the
				// first match.
				IMdlGISArrayEvents_SinkHelper eventSinkHelper = new IMdlGISArrayEvents_SinkHelper();

				int cookie = 0;
				// Advise hands the sink to the COM source before the delegate is stored, so an
				// event raised in that window reaches a helper whose delegate is still null. The
				// null check in the helper drops such a call.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGISChangedDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		remove
		{
			lock(this)
			{
				// The list is null before the first add and after the last remove, so removing a
				// handler then does nothing and raises no error.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMdlGISArrayEvents_SinkHelper eventSinkHelper = (IMdlGISArrayEvents_SinkHelper) m_aEventSinkHelpers[index];
						// Equals on a delegate compares target and method, so a different delegate
						// instance with the same target and method matches. Helpers made for other
						// events of this interface keep a null field here and are skipped.
						if ((eventSinkHelper.m_EvGISChangedDelegate != null) && (eventSinkHelper.m_EvGISChangedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Count was read before RemoveAt, so a value of 1 means the helper
							// just removed was the last one. The connection point is then released
							// and both fields are nulled, and the next add call runs Init again.
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// The loop stops after the first match because RemoveAt has shifted
							// later items down while count still holds the old length. Going on
							// could read past the end of the list.
							break;
						}
					}
				}
			}
		} }

		public event IMdlGISArrayEvents_EvGISErrorEventHandler EvGISError { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IMdlGISArrayEvents_SinkHelper eventSinkHelper = new IMdlGISArrayEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGISErrorDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMdlGISArrayEvents_SinkHelper eventSinkHelper = (IMdlGISArrayEvents_SinkHelper) m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_EvGISErrorDelegate != null) && (eventSinkHelper.m_EvGISErrorDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		} }

		public event IMdlGISArrayEvents_EvGISOpenedEventHandler EvGISOpened { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IMdlGISArrayEvents_SinkHelper eventSinkHelper = new IMdlGISArrayEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGISOpenedDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMdlGISArrayEvents_SinkHelper eventSinkHelper = (IMdlGISArrayEvents_SinkHelper) m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_EvGISOpenedDelegate != null) && (eventSinkHelper.m_EvGISOpenedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		} }

		public event IMdlGISArrayEvents_EvGISClosedEventHandler EvGISClosed { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IMdlGISArrayEvents_SinkHelper eventSinkHelper = new IMdlGISArrayEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGISClosedDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMdlGISArrayEvents_SinkHelper eventSinkHelper = (IMdlGISArrayEvents_SinkHelper) m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_EvGISClosedDelegate != null) && (eventSinkHelper.m_EvGISClosedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		} }

		public event IMdlGISArrayEvents_EvGISInsertedEventHandler EvGISInserted { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IMdlGISArrayEvents_SinkHelper eventSinkHelper = new IMdlGISArrayEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGISInsertedDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMdlGISArrayEvents_SinkHelper eventSinkHelper = (IMdlGISArrayEvents_SinkHelper) m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_EvGISInsertedDelegate != null) && (eventSinkHelper.m_EvGISInsertedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		} }

		public event IMdlGISArrayEvents_EvGISRetractedEventHandler EvGISRetracted { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IMdlGISArrayEvents_SinkHelper eventSinkHelper = new IMdlGISArrayEvents_SinkHelper();

				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_EvGISRetractedDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IMdlGISArrayEvents_SinkHelper eventSinkHelper = (IMdlGISArrayEvents_SinkHelper) m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_EvGISRetractedDelegate != null) && (eventSinkHelper.m_EvGISRetractedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		} }

		#endregion

		/// <summary>
		/// The argument must implement IConnectionPointContainer, or the cast throws
		/// InvalidCastException. No connection is made until the first handler is added.
		/// </summary>
		public IMdlGISArrayEvents_EventProvider(object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		/// <summary>
		/// Calls Finalize and then suppresses finalization so the runtime does not run that cleanup
		/// again for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
	#endregion IMdlGISArrayEvents_EventProvider definition.
	#region SinkHelper definition.
	/// <summary>
	/// The COM source calls this object through the event interface. It has no class interface and
	/// is hidden in the type library. Each instance carries one delegate, and the cookie is needed
	/// to Unadvise it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IMdlGISArrayEvents_SinkHelper : IMdlGISArrayEvents
	{
		#region Private data.
		public IMdlGISArrayEvents_EvGISChangedEventHandler m_EvGISChangedDelegate = null;
		public IMdlGISArrayEvents_EvGISErrorEventHandler m_EvGISErrorDelegate = null;
		public IMdlGISArrayEvents_EvGISOpenedEventHandler m_EvGISOpenedDelegate = null;
		public IMdlGISArrayEvents_EvGISClosedEventHandler m_EvGISClosedDelegate = null;
		public IMdlGISArrayEvents_EvGISInsertedEventHandler m_EvGISInsertedDelegate = null;
		public IMdlGISArrayEvents_EvGISRetractedEventHandler m_EvGISRetractedDelegate = null;
		/// <summary>
		/// This is the cookie Advise returned for this helper. Unadvise needs it to take off just
		/// this sink.
		/// </summary>
		public int m_dwCookie;
		#endregion Private data.
		#region Implementation of IMdlGISArrayEvents interface.
		/// <summary>
		/// Each event method calls its delegate only when one is set, because a helper serves a
		/// single event and leaves the others null.
		/// </summary>
		public void EvGISChanged(string A_1)
		{
			if (m_EvGISChangedDelegate != null)
			{
				m_EvGISChangedDelegate(A_1);
			}
		}
		public void EvGISError(xTLib.xTError A_1, string A_2)
		{
			if (m_EvGISErrorDelegate != null)
			{
				m_EvGISErrorDelegate(A_1, A_2);
			}
		}
		public void EvGISOpened(string A_1)
		{
			if (m_EvGISOpenedDelegate != null)
			{
				m_EvGISOpenedDelegate(A_1);
			}
		}
		public void EvGISClosed()
		{
			if (m_EvGISClosedDelegate != null)
			{
				m_EvGISClosedDelegate();
			}
		}
		public void EvGISInserted()
		{
			if (m_EvGISInsertedDelegate != null)
			{
				m_EvGISInsertedDelegate();
			}
		}
		public void EvGISRetracted()
		{
			if (m_EvGISRetractedDelegate != null)
			{
				m_EvGISRetractedDelegate();
			}
		}
		#endregion
	}
	#endregion SinkHelper definition.
	#region Event handler definitions.
#if false // Left out: a repeat of IBhvPatternParametersEvents_OnPatternParametersChangedEventHandler, built from xTInternal.cs.
	public delegate void IBhvPatternParametersEvents_OnPatternParametersChangedEventHandler();
#endif
	#endregion Event handler definitions.
	#region SinkHelper definition.
	/// <summary>
	/// Bridges the pattern parameter change event to a .NET delegate. One instance is made for each
	/// subscription.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IBhvPatternParametersEvents_SinkHelper : IBhvPatternParametersEvents
	{
		#region Private data.
		public IBhvPatternParametersEvents_OnPatternParametersChangedEventHandler m_OnPatternParametersChangedDelegate = null;
		public int m_dwCookie;
		#endregion Private data.
		/// <summary>
		/// The cookie starts at zero and is set once Advise returns.
		/// </summary>
		internal IBhvPatternParametersEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
		#region Implementation of IBhvPatternParametersEvents interface.
		public void OnPatternParametersChanged()
		{
			if (m_OnPatternParametersChangedDelegate != null)
			{
				m_OnPatternParametersChangedDelegate();
			}
		}
		#endregion
	}
	#endregion SinkHelper definition.
	#region IBhvPatternParametersEvents_EventProvider definition.
	internal sealed partial class IBhvPatternParametersEvents_EventProvider : 
		IBhvPatternParametersEvents_Event,
		IDisposable
	{
		#region Private data.
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion Private data.
		#region Initialization.
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;

			byte[] rgb = new byte[] {0xDB, 0x0, 0x96, 0x5B, 0xD2, 0xF8, 0xED, 0x4C, 0xB7, 0x5E, 0xBD, 0xB2, 0xA8, 0xAC, 0x7A, 0xD9};
			//{5B9600DB-F8D2-4CED-B75E-BDB2A8AC7AD9}
			Guid iIBhvPatternParametersEvents = new Guid(rgb);


			m_ConnectionPointContainer.FindConnectionPoint(ref iIBhvPatternParametersEvents, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion Initialization.
		#region Implementation of IBhvPatternParametersEvents_Event
		public event IBhvPatternParametersEvents_OnPatternParametersChangedEventHandler OnPatternParametersChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IBhvPatternParametersEvents_SinkHelper eventSinkHelper = new IBhvPatternParametersEvents_SinkHelper();

				int cookie = 0;
				// The delegate is stored after Advise, so an event raised in between reaches the
				// null check in the helper and is dropped.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnPatternParametersChangedDelegate = value;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IBhvPatternParametersEvents_SinkHelper eventSinkHelper = (IBhvPatternParametersEvents_SinkHelper) m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_OnPatternParametersChangedDelegate != null) && (eventSinkHelper.m_OnPatternParametersChangedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// A count of 1 means the only helper has just been removed, so the
							// connection point is released and Init runs on the next add.
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		} }

		#endregion

		public IBhvPatternParametersEvents_EventProvider(object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
	#endregion IBhvPatternParametersEvents_EventProvider definition.
	#region Event handler definitions.
#if false // Left out: repeats of the IMdlTempControllerBaseEvents handler delegates, built from IMdlTempControllerBaseEvents.cs.
	/// <summary>
	/// All sixteen temperature controller events carry two integers, and they are passed through
	/// without conversion.
	/// </summary>
	public delegate void IMdlTempControllerBaseEvents_EvActualTempChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvTargetTempChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredTempChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvActualRampChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvTargetRampChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredRampChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvActualDeltaChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvTargetDeltaChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredDeltaChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvActualHumidityChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvTargetHumidityChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredHumidityChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvStatusChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvActualConstantPowerChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvTargetConstantPowerChangedEventHandler( int A_1, int A_2);
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredConstantPowerChangedEventHandler( int A_1, int A_2);
#endif
	#endregion Event handler definitions.
	#region SinkHelper definition.
	/// <summary>
	/// One helper serves one subscription to a temperature controller event. Only the delegate
	/// field for that event is set, and the other fifteen stay null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IMdlTempControllerBaseEvents_SinkHelper : IMdlTempControllerBaseEvents
	{
		#region Private data.
		public IMdlTempControllerBaseEvents_EvActualTempChangedEventHandler m_EvActualTempChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvTargetTempChangedEventHandler m_EvTargetTempChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvMeasuredTempChangedEventHandler m_EvMeasuredTempChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvActualRampChangedEventHandler m_EvActualRampChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvTargetRampChangedEventHandler m_EvTargetRampChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvMeasuredRampChangedEventHandler m_EvMeasuredRampChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvActualDeltaChangedEventHandler m_EvActualDeltaChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvTargetDeltaChangedEventHandler m_EvTargetDeltaChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvMeasuredDeltaChangedEventHandler m_EvMeasuredDeltaChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvActualHumidityChangedEventHandler m_EvActualHumidityChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvTargetHumidityChangedEventHandler m_EvTargetHumidityChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvMeasuredHumidityChangedEventHandler m_EvMeasuredHumidityChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvStatusChangedEventHandler m_EvStatusChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvActualConstantPowerChangedEventHandler m_EvActualConstantPowerChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvTargetConstantPowerChangedEventHandler m_EvTargetConstantPowerChangedDelegate = null;
		public IMdlTempControllerBaseEvents_EvMeasuredConstantPowerChangedEventHandler m_EvMeasuredConstantPowerChangedDelegate = null;
		/// <summary>
		/// This is the cookie Advise returned for this helper. The provider uses it with Unadvise
		/// to take off this sink.
		/// </summary>
		public int m_dwCookie;
		#endregion Private data.
		/// <summary>
		/// The cookie starts at zero until Advise supplies the real value.
		/// </summary>
		internal IMdlTempControllerBaseEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
		#region Implementation of IMdlTempControllerBaseEvents interface.
		/// <summary>
		/// Both integer arguments are passed on to the delegate unchanged. The same holds for every
		/// other controller event below.
		/// </summary>
		public void EvActualTempChanged(int A_1, int A_2)
		{
			if (m_EvActualTempChangedDelegate != null)
			{
				m_EvActualTempChangedDelegate(A_1, A_2);
			}
		}
		public void EvTargetTempChanged(int A_1, int A_2)
		{
			if (m_EvTargetTempChangedDelegate != null)
			{
				m_EvTargetTempChangedDelegate(A_1, A_2);
			}
		}
		public void EvMeasuredTempChanged(int A_1, int A_2)
		{
			if (m_EvMeasuredTempChangedDelegate != null)
			{
				m_EvMeasuredTempChangedDelegate(A_1, A_2);
			}
		}
		public void EvActualRampChanged(int A_1, int A_2)
		{
			if (m_EvActualRampChangedDelegate != null)
			{
				m_EvActualRampChangedDelegate(A_1, A_2);
			}
		}
		public void EvTargetRampChanged(int A_1, int A_2)
		{
			if (m_EvTargetRampChangedDelegate != null)
			{
				m_EvTargetRampChangedDelegate(A_1, A_2);
			}
		}
		public void EvMeasuredRampChanged(int A_1, int A_2)
		{
			if (m_EvMeasuredRampChangedDelegate != null)
			{
				m_EvMeasuredRampChangedDelegate(A_1, A_2);
			}
		}
		public void EvActualDeltaChanged(int A_1, int A_2)
		{
			if (m_EvActualDeltaChangedDelegate != null)
			{
				m_EvActualDeltaChangedDelegate(A_1, A_2);
			}
		}
		public void EvTargetDeltaChanged(int A_1, int A_2)
		{
			if (m_EvTargetDeltaChangedDelegate != null)
			{
				m_EvTargetDeltaChangedDelegate(A_1, A_2);
			}
		}
		public void EvMeasuredDeltaChanged(int A_1, int A_2)
		{
			if (m_EvMeasuredDeltaChangedDelegate != null)
			{
				m_EvMeasuredDeltaChangedDelegate(A_1, A_2);
			}
		}
		public void EvActualHumidityChanged(int A_1, int A_2)
		{
			if (m_EvActualHumidityChangedDelegate != null)
			{
				m_EvActualHumidityChangedDelegate(A_1, A_2);
			}
		}
		public void EvTargetHumidityChanged(int A_1, int A_2)
		{
			if (m_EvTargetHumidityChangedDelegate != null)
			{
				m_EvTargetHumidityChangedDelegate(A_1, A_2);
			}
		}
		public void EvMeasuredHumidityChanged(int A_1, int A_2)
		{
			if (m_EvMeasuredHumidityChangedDelegate != null)
			{
				m_EvMeasuredHumidityChangedDelegate(A_1, A_2);
			}
		}
		public void EvStatusChanged(int A_1, int A_2)
		{
			if (m_EvStatusChangedDelegate != null)
			{
				m_EvStatusChangedDelegate(A_1, A_2);
			}
		}
		public void EvActualConstantPowerChanged(int A_1, int A_2)
		{
			if (m_EvActualConstantPowerChangedDelegate != null)
			{
				m_EvActualConstantPowerChangedDelegate(A_1, A_2);
			}
		}
		public void EvTargetConstantPowerChanged(int A_1, int A_2)
		{
			if (m_EvTargetConstantPowerChangedDelegate != null)
			{
				m_EvTargetConstantPowerChangedDelegate(A_1, A_2);
			}
		}
		public void EvMeasuredConstantPowerChanged(int A_1, int A_2)
		{
			if (m_EvMeasuredConstantPowerChangedDelegate != null)
			{
				m_EvMeasuredConstantPowerChangedDelegate(A_1, A_2);
			}
		}
		#endregion
	}
	#endregion SinkHelper definition.
}
