namespace xTInternal
{
	// Event Sink Helper class for handling IBhvMicroscopeStateEvents events
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IBhvMicroscopeStateEvents_SinkHelper :IBhvMicroscopeStateEvents
	{
		// event helpers
		public IBhvMicroscopeStateEvents_EvMicroscopeStateChangedEventHandler m_EvMicroscopeStateChangedDelegate;


		// cookie counter
		public int m_dwCookie;


		// event helper methods
		public void EvMicroscopeStateChanged(int A_1, int A_2)
		{
			// The delegate is null until the provider sets it after Advise, and the source may
			// call in before that.
			if (m_EvMicroscopeStateChangedDelegate != null)
			{
				m_EvMicroscopeStateChangedDelegate( A_1,A_2);
			} 
		}


		// helper constructor
		internal IBhvMicroscopeStateEvents_SinkHelper()
		{
			// A cookie of 0 marks a sink that has not been advised yet; the provider overwrites it
			// with the value from Advise.
			m_dwCookie = 0;
			m_EvMicroscopeStateChangedDelegate = null;
		}
	}

	// provider class
	internal sealed partial class IBhvMicroscopeStateEvents_EventProvider : IBhvMicroscopeStateEvents_Event, System.IDisposable
	{
		// config variables
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		// private methods
		private void Init()
		{
			// Runs lazily on the first add and again on the first add after the last remove,
			// because removing the last handler drops the connection point and the list.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			System.Guid tmpGUID=new System.Guid(new byte[]{ 0xdd, 0x1d, 0x74, 0xef, 0x94, 0x26, 0x67, 0x42, 0x89, 0x26, 0x4a, 0xe0, 0xc1, 0x90, 0xe2, 0x8d});
			// The GUID picks the outgoing interface whose connection point this provider attaches
			// to; every sink helper advised here must implement that interface.
			m_ConnectionPointContainer.FindConnectionPoint( ref tmpGUID, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

			m_aEventSinkHelpers = new System.Collections.ArrayList();

		}


		// Add/Remove methods
		public event IBhvMicroscopeStateEvents_EvMicroscopeStateChangedEventHandler EvMicroscopeStateChanged { add
		{
	 
			// Locking on this serializes add and remove, so Init, the list and the connection
			// point are never changed by two callers at once.
			System.Threading.Monitor.Enter(this);
			try
			{

				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IBhvMicroscopeStateEvents_SinkHelper tmp = new IBhvMicroscopeStateEvents_SinkHelper();
				int cookie =0;

				// Each added handler gets its own sink and its own advise cookie, so adding the
				// same delegate twice gives two independent connections and two calls per event.
				m_ConnectionPoint.Advise(tmp, out cookie);
				// The cookie must be kept on the sink because Unadvise needs it to detach exactly
				// this connection.
				tmp.m_dwCookie = cookie;
				
				// The delegate is set only after Advise returns; an event raised in between
				// reaches a sink with a null delegate and is dropped by the check in the helper.
				tmp.m_EvMicroscopeStateChangedDelegate = value;
				
				m_aEventSinkHelpers.Add(tmp);
			}

			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		// Add/Remove methods
		remove
		{
	 
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means no handler is attached or all were removed, so removing an
				// unknown handler is a no-op.
				if (m_aEventSinkHelpers != null)
				{
					
					int numSinks = m_aEventSinkHelpers.Count;
					for (int l = 0; l < numSinks; l++)
					{
						// Only the first sink whose delegate equals the argument is removed; a
						// handler added twice needs two removes.
						IBhvMicroscopeStateEvents_SinkHelper tmp = (IBhvMicroscopeStateEvents_SinkHelper) m_aEventSinkHelpers[l];
						
						// look for matching delegate
						
						if (tmp.m_EvMicroscopeStateChangedDelegate != null && (((System.Delegate)tmp.m_EvMicroscopeStateChangedDelegate).Equals(value )==true))
						{
							// Removing from the list shifts later items down, so the loop must
							// stop right after a match, which the break below does.
							m_aEventSinkHelpers.RemoveAt(l);
							m_ConnectionPoint.Unadvise( tmp.m_dwCookie);
							
							// numSinks was read before RemoveAt, so 1 here means the list is now
							// empty; the connection point is released and both fields are cleared
							// so the next add calls Init again.
							if (numSinks == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		// constructor to get the connection point container interface ptr from the parent
		public IBhvMicroscopeStateEvents_EventProvider(object A_1)
		{
			// The cast throws InvalidCastException when the object passed in does not implement
			// IConnectionPointContainer, so a provider never exists without a container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		// required to do a manual release of the connection point container
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}


	// Event Sink Helper class for handling IBhvUserManagerEvents events
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IBhvUserManagerEvents_SinkHelper :IBhvUserManagerEvents
	{
		// event helpers
		public IBhvUserManagerEvents_EvYourEventEventHandler m_EvYourEventDelegate;


		// cookie counter
		public int m_dwCookie;


		// event helper methods
		public void EvYourEvent(int A_1, int A_2)
		{
			// Null until set after Advise; events before that are ignored.
			if (m_EvYourEventDelegate != null)
			{
				m_EvYourEventDelegate( A_1,A_2);
			} 
		}


		// helper constructor
		internal IBhvUserManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_EvYourEventDelegate = null;
		}
	}

	// provider class
	internal sealed partial class IBhvUserManagerEvents_EventProvider : IBhvUserManagerEvents_Event, System.IDisposable
	{
		// config variables
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		// private methods
		private void Init()
		{
			// Same lazy setup as the microscope state provider, for the user manager events
			// interface.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			System.Guid tmpGUID=new System.Guid(new byte[]{ 0xe4, 0x48, 0xe3, 0x57, 0x05, 0xff, 0xa0, 0x40, 0xa0, 0x2d, 0xc8, 0xcf, 0x64, 0x13, 0xf7, 0x22});
			m_ConnectionPointContainer.FindConnectionPoint( ref tmpGUID, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

			m_aEventSinkHelpers = new System.Collections.ArrayList();

		}


		// Add/Remove methods
		public event IBhvUserManagerEvents_EvYourEventEventHandler EvYourEvent { add
		{
	 
			System.Threading.Monitor.Enter(this);
			try
			{

				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IBhvUserManagerEvents_SinkHelper tmp = new IBhvUserManagerEvents_SinkHelper();
				int cookie =0;

				// One sink and cookie per added handler; duplicates are advised separately.
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				
				// Assigned after Advise, so an event arriving in between is dropped by the null
				// check in the sink.
				tmp.m_EvYourEventDelegate = value;
				
				m_aEventSinkHelpers.Add(tmp);
			}

			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		// Add/Remove methods
		remove
		{
	 
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null means nothing is attached, and the remove does nothing.
				if (m_aEventSinkHelpers != null)
				{
					
					int numSinks = m_aEventSinkHelpers.Count;
					for (int l = 0; l < numSinks; l++)
					{
						IBhvUserManagerEvents_SinkHelper tmp = (IBhvUserManagerEvents_SinkHelper) m_aEventSinkHelpers[l];
						
						// look for matching delegate
						
						if (tmp.m_EvYourEventDelegate != null && (((System.Delegate)tmp.m_EvYourEventDelegate).Equals(value )==true))
						{
							// The break below is needed because RemoveAt shifts the remaining
							// items.
							m_aEventSinkHelpers.RemoveAt(l);
							m_ConnectionPoint.Unadvise( tmp.m_dwCookie);
							
							// Count was taken before removal, so 1 means the last handler just
							// left and the connection point is released and cleared.
							if (numSinks == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		// constructor to get the connection point container interface ptr from the parent
		public IBhvUserManagerEvents_EventProvider(object A_1)
		{
			// Throws InvalidCastException if the object is not a connection point container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		// required to do a manual release of the connection point container
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}


	// Event Sink Helper class for handling IBhvStateManagerEvents events
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IBhvStateManagerEvents_SinkHelper :IBhvStateManagerEvents
	{
		// event helpers
		public IBhvStateManagerEvents_EvYourEventEventHandler m_EvYourEventDelegate;


		// cookie counter
		public int m_dwCookie;


		// event helper methods
		public void EvYourEvent(int A_1, int A_2)
		{
			// Null until the provider assigns it after Advise.
			if (m_EvYourEventDelegate != null)
			{
				m_EvYourEventDelegate( A_1,A_2);
			} 
		}


		// helper constructor
		internal IBhvStateManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_EvYourEventDelegate = null;
		}
	}

	// provider class
	internal sealed partial class IBhvStateManagerEvents_EventProvider : IBhvStateManagerEvents_Event, System.IDisposable
	{
		// config variables
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


		// private methods
		private void Init()
		{
			// Same lazy setup as the other providers, for the state manager events interface; it
			// shares the EvYourEvent signature with the user manager sink but is a separate
			// connection point.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			System.Guid tmpGUID=new System.Guid(new byte[]{ 0x9a, 0xee, 0x15, 0x8c, 0xfe, 0x04, 0xec, 0x4a, 0x90, 0xb4, 0xba, 0x1a, 0x4f, 0x19, 0x44, 0x32});
			m_ConnectionPointContainer.FindConnectionPoint( ref tmpGUID, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

			m_aEventSinkHelpers = new System.Collections.ArrayList();

		}


		// Add/Remove methods
		public event IBhvStateManagerEvents_EvYourEventEventHandler EvYourEvent { add
		{
	 
			System.Threading.Monitor.Enter(this);
			try
			{

				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IBhvStateManagerEvents_SinkHelper tmp = new IBhvStateManagerEvents_SinkHelper();
				int cookie =0;

				// Each added handler is advised on its own and keeps its own cookie.
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				
				// Set after Advise, so early events are dropped by the sink's null check.
				tmp.m_EvYourEventDelegate = value;
				
				m_aEventSinkHelpers.Add(tmp);
			}

			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		// Add/Remove methods
		remove
		{
	 
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means no sinks, so the remove is a no-op.
				if (m_aEventSinkHelpers != null)
				{
					
					int numSinks = m_aEventSinkHelpers.Count;
					for (int l = 0; l < numSinks; l++)
					{
						IBhvStateManagerEvents_SinkHelper tmp = (IBhvStateManagerEvents_SinkHelper) m_aEventSinkHelpers[l];
						
						// look for matching delegate
						
						if (tmp.m_EvYourEventDelegate != null && (((System.Delegate)tmp.m_EvYourEventDelegate).Equals(value )==true))
						{
							// Only the first equal delegate is removed; the break below keeps the
							// shifted list from being read further.
							m_aEventSinkHelpers.RemoveAt(l);
							m_ConnectionPoint.Unadvise( tmp.m_dwCookie);
							
							// numSinks was counted before RemoveAt, so this branch runs when the
							// last sink is gone and forces Init on the next add.
							if (numSinks == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}

			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		// constructor to get the connection point container interface ptr from the parent
		public IBhvStateManagerEvents_EventProvider(object A_1)
		{
			// Throws InvalidCastException for an object that is not a connection point container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		// required to do a manual release of the connection point container
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}


#if false // Left out: a repeat of IMdlGISPortEvents_SinkHelper, built from Event_xT.snk.cs.
	// Event Sink Helper class for handling IMdlGISPortEvents events
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IMdlGISPortEvents_SinkHelper :IMdlGISPortEvents
	{
		// event helpers
		public IMdlGISPortEvents_EvHeatStateChangedEventHandler m_EvHeatStateChangedDelegate;

		/// <summary>
		/// A sink can hold a delegate for every port event; any left null makes the matching method
		/// ignore that event.
		/// </summary>
		public IMdlGISPortEvents_EvNeedleStateChangedEventHandler m_EvNeedleStateChangedDelegate;

		public IMdlGISPortEvents_EvValveStateChangedEventHandler m_EvValveStateChangedDelegate;

		public IMdlGISPortEvents_EvErrorEventHandler m_EvErrorDelegate;

		public IMdlGISPortEvents_EvInterlockChangedEventHandler m_EvInterlockChangedDelegate;

		public IMdlGISPortEvents_EvResetPersistentDataEventHandler m_EvResetPersistentDataDelegate;

		public IMdlGISPortEvents_EvEnableChangedEventHandler m_EvEnableChangedDelegate;

		public IMdlGISPortEvents_EvSimulationEventHandler m_EvSimulationDelegate;

		public IMdlGISPortEvents_EvHeatProgressChangedEventHandler m_EvHeatProgressChangedDelegate;

		public IMdlGISPortEvents_EvHeatSetpointChangedEventHandler m_EvHeatSetpointChangedDelegate;

		public IMdlGISPortEvents_EvHeatBoundariesChangedEventHandler m_EvHeatBoundariesChangedDelegate;

		public IMdlGISPortEvents_EvTemperatureChangedEventHandler m_EvTemperatureChangedDelegate;

		public IMdlGISPortEvents_EvPortNameChangedEventHandler m_EvPortNameChangedDelegate;

		public IMdlGISPortEvents_EvPortLocationChangedEventHandler m_EvPortLocationChangedDelegate;

		public IMdlGISPortEvents_EvPortRemainingLifetimeEventHandler m_EvPortRemainingLifetimeDelegate;

		public IMdlGISPortEvents_EvPortRemainingLifetimeWarningEventHandler m_EvPortRemainingLifetimeWarningDelegate;

		public IMdlGISPortEvents_EvPortRemainingLifetimeErrorEventHandler m_EvPortRemainingLifetimeErrorDelegate;

		public IMdlGISPortEvents_EvPortHeaterOnTimeChangedEventHandler m_EvPortHeaterOnTimeChangedDelegate;

		public IMdlGISPortEvents_EvPortValveOpenTimeChangedEventHandler m_EvPortValveOpenTimeChangedDelegate;



		// cookie counter
		public int m_dwCookie;


		// event helper methods
		public void EvHeatStateChanged(int A_1, int A_2)
		{
			// Each event method below follows the same rule: the call is forwarded with both
			// integer arguments unchanged only when its delegate is set.
			if (m_EvHeatStateChangedDelegate != null)
			{
				m_EvHeatStateChangedDelegate( A_1,A_2);
			} 
		}

		public void EvNeedleStateChanged(int A_1, int A_2)
		{
			if (m_EvNeedleStateChangedDelegate != null)
			{
				m_EvNeedleStateChangedDelegate( A_1,A_2);
			} 
		}

		public void EvValveStateChanged(int A_1, int A_2)
		{
			if (m_EvValveStateChangedDelegate != null)
			{
				m_EvValveStateChangedDelegate( A_1,A_2);
			} 
		}

		public void EvError(int A_1, int A_2)
		{
			if (m_EvErrorDelegate != null)
			{
				m_EvErrorDelegate( A_1,A_2);
			} 
		}

		public void EvInterlockChanged(int A_1, int A_2)
		{
			if (m_EvInterlockChangedDelegate != null)
			{
				m_EvInterlockChangedDelegate( A_1,A_2);
			} 
		}

		public void EvResetPersistentData(int A_1, int A_2)
		{
			if (m_EvResetPersistentDataDelegate != null)
			{
				m_EvResetPersistentDataDelegate( A_1,A_2);
			} 
		}

		public void EvEnableChanged(int A_1, int A_2)
		{
			if (m_EvEnableChangedDelegate != null)
			{
				m_EvEnableChangedDelegate( A_1,A_2);
			} 
		}

		public void EvSimulation(int A_1, int A_2)
		{
			if (m_EvSimulationDelegate != null)
			{
				m_EvSimulationDelegate( A_1,A_2);
			} 
		}

		public void EvHeatProgressChanged(int A_1, int A_2)
		{
			if (m_EvHeatProgressChangedDelegate != null)
			{
				m_EvHeatProgressChangedDelegate( A_1,A_2);
			} 
		}

		public void EvHeatSetpointChanged(int A_1, int A_2)
		{
			if (m_EvHeatSetpointChangedDelegate != null)
			{
				m_EvHeatSetpointChangedDelegate( A_1,A_2);
			} 
		}

		public void EvHeatBoundariesChanged(int A_1, int A_2)
		{
			if (m_EvHeatBoundariesChangedDelegate != null)
			{
				m_EvHeatBoundariesChangedDelegate( A_1,A_2);
			} 
		}

		public void EvTemperatureChanged(int A_1, int A_2)
		{
			if (m_EvTemperatureChangedDelegate != null)
			{
				m_EvTemperatureChangedDelegate( A_1,A_2);
			} 
		}

		public void EvPortNameChanged(int A_1, int A_2)
		{
			if (m_EvPortNameChangedDelegate != null)
			{
				m_EvPortNameChangedDelegate( A_1,A_2);
			} 
		}

		public void EvPortLocationChanged(int A_1, int A_2)
		{
			if (m_EvPortLocationChangedDelegate != null)
			{
				m_EvPortLocationChangedDelegate( A_1,A_2);
			} 
		}

		public void EvPortRemainingLifetime(int A_1, int A_2)
		{
			if (m_EvPortRemainingLifetimeDelegate != null)
			{
				m_EvPortRemainingLifetimeDelegate( A_1,A_2);
			} 
		}

		public void EvPortRemainingLifetimeWarning(int A_1, int A_2)
		{
			if (m_EvPortRemainingLifetimeWarningDelegate != null)
			{
				m_EvPortRemainingLifetimeWarningDelegate( A_1,A_2);
			} 
		}

		public void EvPortRemainingLifetimeError(int A_1, int A_2)
		{
			if (m_EvPortRemainingLifetimeErrorDelegate != null)
			{
				m_EvPortRemainingLifetimeErrorDelegate( A_1,A_2);
			} 
		}

		public void EvPortHeaterOnTimeChanged(int A_1, int A_2)
		{
			if (m_EvPortHeaterOnTimeChangedDelegate != null)
			{
				m_EvPortHeaterOnTimeChangedDelegate( A_1,A_2);
			} 
		}

		public void EvPortValveOpenTimeChanged(int A_1, int A_2)
		{
			if (m_EvPortValveOpenTimeChangedDelegate != null)
			{
				m_EvPortValveOpenTimeChangedDelegate( A_1,A_2);
			} 
		}


		// helper constructor
		internal IMdlGISPortEvents_SinkHelper()
		{
			// All delegates start null, so a freshly advised sink ignores every event until one is
			// assigned.
			m_dwCookie = 0;
			m_EvHeatStateChangedDelegate = null;
			m_EvNeedleStateChangedDelegate = null;
			m_EvValveStateChangedDelegate = null;
			m_EvErrorDelegate = null;
			m_EvInterlockChangedDelegate = null;
			m_EvResetPersistentDataDelegate = null;
			m_EvEnableChangedDelegate = null;
			m_EvSimulationDelegate = null;
			m_EvHeatProgressChangedDelegate = null;
			m_EvHeatSetpointChangedDelegate = null;
			m_EvHeatBoundariesChangedDelegate = null;
			m_EvTemperatureChangedDelegate = null;
			m_EvPortNameChangedDelegate = null;
			m_EvPortLocationChangedDelegate = null;
			m_EvPortRemainingLifetimeDelegate = null;
			m_EvPortRemainingLifetimeWarningDelegate = null;
			m_EvPortRemainingLifetimeErrorDelegate = null;
			m_EvPortHeaterOnTimeChangedDelegate = null;
			m_EvPortValveOpenTimeChangedDelegate = null;
		}
	}
#endif
}
