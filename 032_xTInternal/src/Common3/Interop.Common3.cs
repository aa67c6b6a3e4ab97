using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Common3
{
	/// <summary>
	/// Helper object to hide the COM vtable.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper: Common3.IRendarioIntegerVectorControlItem3FCLEvents
	{
		#region Data
		// Delegate of type .NET event interface.
		/// <summary>
		/// Subscriber delegate for OnValueChanged.
		/// </summary>
		public Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
		/// <summary>
		/// Subscriber delegate for OnControllableChanged.
		/// </summary>
		public Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
		/// <summary>
		/// Subscriber delegate for OnLimitsChanged.
		/// </summary>
		public Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
		/// <summary>
		/// Connection point cookie.
		/// </summary>
		public int m_dwCookie;
		#endregion  Data

		#region IRendarioIntegerVectorControlItem3FCLEvents calls (emulating the source COM interface)
	
		/// <summary>
		/// Called by native code.
		/// </summary>
		public void OnValueChanged( int A_1,  int A_2)
		{
			// The source calls every advised helper for every event. A helper created for another
			// event kind has a null delegate here and ignores the call.
			if (m_OnValueChangedDelegate != null)
			{
				// Runs on whatever thread the COM source uses to deliver the call. An exception
				// thrown by the subscriber propagates back into that native call.
				m_OnValueChangedDelegate(A_1, A_2);
		
				// Returning here or falling through gives the same result: the method returns
				// nothing in both cases.
				return;
			}
		}	//public void OnValueChanged( int A_1,  int A_2)

		/// <summary>
		/// Called by native code.
		/// </summary>
		public void OnControllableChanged( int A_1,  int A_2)
		{
			// Null unless this helper was created by add_OnControllableChanged.
			if (m_OnControllableChangedDelegate != null)
			{
				// The two integers are passed through unchanged, in the order the source sent
				// them.
				m_OnControllableChangedDelegate(A_1, A_2);
		
				// Same result as falling off the end of the method.
				return;
			}
		}	//public void OnControllableChanged( int A_1,  int A_2)

		/// <summary>
		/// Called by native code.
		/// </summary>
		public void OnLimitsChanged( int A_1,  int A_2)
		{
			// Null unless this helper was created by add_OnLimitsChanged.
			if (m_OnLimitsChangedDelegate != null)
			{
				// Runs on the source's calling thread, with both arguments passed through
				// unchanged.
				m_OnLimitsChangedDelegate(A_1, A_2);
		
				// Same result as falling off the end of the method.
				return;
			}
		}	//public void OnLimitsChanged( int A_1,  int A_2)
		#endregion

		/// <summary>
		/// Internal, so only this assembly can create helpers. The event provider creates them one
		/// per subscription.
		/// </summary>
		internal IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper()
		{
			// The real cookie is assigned only after Advise succeeds.
			m_dwCookie = 0;
			// Every delegate starts null. The provider then sets exactly one of them, which
			// selects the single event kind this helper forwards.
			m_OnValueChangedDelegate = null;
			m_OnControllableChangedDelegate = null;
			m_OnLimitsChangedDelegate = null;
		}
	}

	/// <summary>
	/// .NET event provider for the COM class IRendarioIntegerVectorControlItem3FCLEvents_Event
	/// </summary>
	internal sealed partial class IRendarioIntegerVectorControlItem3FCLEvents_EventProvider : Common3.IRendarioIntegerVectorControlItem3FCLEvents_Event, System.IDisposable
	{
		// Internal helper objects that maintain the COM connection point
		// with other objects.
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per live subscription. Null before the first add and after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected. The add methods call Init when they find it null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pObject">
		/// COM object supporting outgoing interfaces IRendarioIntegerVectorControlItem3FCLEvents_Event.
		/// </param>
		/// \attention
		/// This constructor is for internal use only.
		public IRendarioIntegerVectorControlItem3FCLEvents_EventProvider( object pObject)	
		{
			// cache the connection point container object
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObject;
		}

		/// <summary>
		/// Initializes the COM connection point.
		/// </summary>
		private void Init()
		{
			// Stays null if FindConnectionPoint throws. The existing fields are then left
			// untouched.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// Container is a connectable object.
			// Get the connection point matching the interface the caller
			// specified.
			System.Guid riid = new System.Guid(new byte[] { 234, 144, 37, 147, 101, 248, 84, 70, 138, 218, 129, 191, 186, 237, 241, 208 }) /* Common3.IRendarioIntegerVectorControlItem3FCLEvents_Event's GUID {932590EA-F865-4654-8ADA-81BFBAEDF1D0} */;
			// A missing connection point surfaces here as an exception, and the calling add method
			// releases its lock in finally.
			m_ConnectionPointContainer.FindConnectionPoint( ref riid, out pConnectionPoint);
			// Set before the list is created, within the same locked call.
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
		
			// Prepare the event sink helpers array
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}				

		/// <summary>
		/// Starts the delivery of OnValueChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnValueChangedEventHandler.
		/// </param>
		public event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged { add
		{			
			// One lock on the provider serialises all add and remove methods, because they share
			// the connection point and the list.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point will be created the first time the client subscribes for event delivery.
				// Or, re-create the connection point if a previous remove call
				// reset it to null.
				if (m_ConnectionPoint == null)
				{
					// Init discards the old list, which is either null or empty at this point.
					Init();
				}	// if (m_ConnectionPoint == null)
				
				// Create a helper object that wraps the delegate an implements the managed event interface.
				// This object packages the delegate and helps in calling its Invoke() method.
				Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper pSinkHelper = new Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper();
				// The cookie identifies this helper's connection alone.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Stored on the helper so that remove can pass it to Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Set after Advise. A callback arriving in between is ignored because the delegate
				// is still null.
				pSinkHelper.m_OnValueChangedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Released even if Init or Advise throws.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnValueChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnValueChangedEventHandler.
        /// </param>
		remove
		{			
			// Same lock as the add methods.
			System.Threading.Monitor.Enter(this);
			try
			{				
				// A null list means nothing was subscribed or everything was removed. The call
				// then does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// Get the number of subscribers.
					int nSize = m_aEventSinkHelpers.Count;
					//Find the helper object that wraps the subscriber's delegate.				
					for (int nIndex = 0; nIndex < nSize; ++nIndex)
					{
						// The loop exits right after RemoveAt, so shifting indexes never affect
						// it.
						Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper pSinkHelper = (Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnValueChangedDelegate != null && pSinkHelper.m_OnValueChangedDelegate.Equals( value))
						{
							// It is essential that the helper object is removed from the collection.
							// This will decrease the reference count and will enable it to be garbage
							// collected.
							m_aEventSinkHelpers.RemoveAt(nIndex);
							//Stop listening.
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie);
							// If the count of subscribers has reached zero it's time to cleanup.
							if (nSize <= 1)
							{
								// Free the connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint);
								// After the last subscriber is removed, nulling this field makes
								// the next add call Init again.
								m_ConnectionPoint = null;
								// Cleared together with the connection point.
								m_aEventSinkHelpers = null;
							}	//if (nSize <= 1)
						
							// Stop searching.
							return;
						}	//if (pSinkHelper.m_OnValueChangedDelegate != null && pSinkHelper.m_OnValueChangedDelegate.Equals( A_1))

					}	//for (int nIndex = 0; nIndex < nSize; ++nIndex)
				}	//if (m_aEventSinkHelpers != null)	
			}
			finally
			{
				// Released on every path, including the early return.
				System.Threading.Monitor.Exit(this);
			}
		} }										

		/// <summary>
		/// Starts the delivery of OnControllableChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnControllableChangedEventHandler.
		/// </param>
		public event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{			
			// Shared lock.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point will be created the first time the client subscribes for event delivery.
				// Or, re-create the connection point if a previous remove call
				// reset it to null.
				if (m_ConnectionPoint == null)
				{
					// Connects on first use or after a full disconnect.
					Init();
				}	// if (m_ConnectionPoint == null)
				
				// Create a helper object that wraps the delegate an implements the managed event interface.
				// This object packages the delegate and helps in calling its Invoke() method.
				Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper pSinkHelper = new Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper();
				// Cookie from Advise.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Kept for Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Only OnControllableChanged is forwarded by this helper.
				pSinkHelper.m_OnControllableChangedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Lock released.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnControllableChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnControllableChangedEventHandler.
        /// </param>
		remove
		{			
			// Same lock.
			System.Threading.Monitor.Enter(this);
			try
			{				
				// No subscriptions exist.
				if (m_aEventSinkHelpers != null)
				{
					// Get the number of subscribers.
					int nSize = m_aEventSinkHelpers.Count;
					//Find the helper object that wraps the subscriber's delegate.				
					for (int nIndex = 0; nIndex < nSize; ++nIndex)
					{
						// Helpers for other event kinds fail the null-delegate test below.
						Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper pSinkHelper = (Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnControllableChangedDelegate != null && pSinkHelper.m_OnControllableChangedDelegate.Equals( value))
						{
							// It is essential that the helper object is removed from the collection.
							// This will decrease the reference count and will enable it to be garbage
							// collected.
							m_aEventSinkHelpers.RemoveAt(nIndex);
							//Stop listening.
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie);
							// If the count of subscribers has reached zero it's time to cleanup.
							if (nSize <= 1)
							{
								// Free the connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint);
								// The next add reconnects.
								m_ConnectionPoint = null;
								// Cleared together with the connection point.
								m_aEventSinkHelpers = null;
							}	//if (nSize <= 1)
						
							// Stop searching.
							return;
						}	//if (pSinkHelper.m_OnControllableChangedDelegate != null && pSinkHelper.m_OnControllableChangedDelegate.Equals( A_1))

					}	//for (int nIndex = 0; nIndex < nSize; ++nIndex)
				}	//if (m_aEventSinkHelpers != null)	
			}
			finally
			{
				// Released on all paths.
				System.Threading.Monitor.Exit(this);
			}
		} }										

		/// <summary>
		/// Starts the delivery of OnLimitsChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnLimitsChangedEventHandler.
		/// </param>
		public event Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
		{			
			// Shared lock.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point will be created the first time the client subscribes for event delivery.
				// Or, re-create the connection point if a previous remove call
				// reset it to null.
				if (m_ConnectionPoint == null)
				{
					// Connects on first use.
					Init();
				}	// if (m_ConnectionPoint == null)
				
				// Create a helper object that wraps the delegate an implements the managed event interface.
				// This object packages the delegate and helps in calling its Invoke() method.
				Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper pSinkHelper = new Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper();
				// Cookie from Advise.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Kept for Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Only OnLimitsChanged is forwarded.
				pSinkHelper.m_OnLimitsChangedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Lock released.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnLimitsChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common3.IRendarioIntegerVectorControlItem3FCLEvents_OnLimitsChangedEventHandler.
        /// </param>
		remove
		{			
			// Same lock.
			System.Threading.Monitor.Enter(this);
			try
			{				
				// No subscriptions exist.
				if (m_aEventSinkHelpers != null)
				{
					// Get the number of subscribers.
					int nSize = m_aEventSinkHelpers.Count;
					//Find the helper object that wraps the subscriber's delegate.				
					for (int nIndex = 0; nIndex < nSize; ++nIndex)
					{
						// Only the first matching helper is removed per call. A delegate added
						// twice needs two removes.
						Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper pSinkHelper = (Common3.IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnLimitsChangedDelegate != null && pSinkHelper.m_OnLimitsChangedDelegate.Equals( value))
						{
							// It is essential that the helper object is removed from the collection.
							// This will decrease the reference count and will enable it to be garbage
							// collected.
							m_aEventSinkHelpers.RemoveAt(nIndex);
							//Stop listening.
							m_ConnectionPoint.Unadvise( pSinkHelper.m_dwCookie);
							// If the count of subscribers has reached zero it's time to cleanup.
							if (nSize <= 1)
							{
								// Free the connection point
								System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint);
								// The next add reconnects.
								m_ConnectionPoint = null;
								// Cleared together with the connection point.
								m_aEventSinkHelpers = null;
							}	//if (nSize <= 1)
						
							// Stop searching.
							return;
						}	//if (pSinkHelper.m_OnLimitsChangedDelegate != null && pSinkHelper.m_OnLimitsChangedDelegate.Equals( A_1))

					}	//for (int nIndex = 0; nIndex < nSize; ++nIndex)
				}	//if (m_aEventSinkHelpers != null)	
			}
			finally
			{
				// Released on all paths.
				System.Threading.Monitor.Exit(this);
			}
		} }										

		/// <summary>
		///Release resources 
		///</summary>
		public void Dispose() 
		{
			// Runs the cleanup directly, outside the lock used by add and remove.
			Finalize();
			// The cleanup has already run, so the finalizer is suppressed to keep it from running
			// again.
			System.GC.SuppressFinalize(this);
		}
	}	//class IRendarioIntegerVectorControlItem3FCLEvents_EventProvider

	/// <summary>
	/// Helper object to hide the COM vtable.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IRendarioBooleanControlItemCPEvents_SinkHelper: Common3.IRendarioBooleanControlItemCPEvents
	{
		#region Data
		// Delegate of type .NET event interface.
		/// <summary>
		/// Subscriber delegate for OnValueChanged.
		/// </summary>
		public Common3.IRendarioBooleanControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
		/// <summary>
		/// Subscriber delegate for OnControllableChanged.
		/// </summary>
		public Common3.IRendarioBooleanControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
		/// <summary>
		/// Connection point cookie.
		/// </summary>
		public int m_dwCookie;
		#endregion  Data

		#region IRendarioBooleanControlItemCPEvents calls (emulating the source COM interface)
	
		/// <summary>
		/// Called by native code.
		/// </summary>
		public void OnValueChanged( xTInternal.enumRendarioCIValue A_1,  int A_2)
		{
			// Every advised helper receives every event. Only the helper whose delegate is set
			// forwards it.
			if (m_OnValueChangedDelegate != null)
			{
				// The enum value and the integer are passed through unchanged. The call runs on
				// the source's calling thread, and a subscriber exception propagates back to the
				// native caller.
				m_OnValueChangedDelegate(A_1, A_2);
		
				// Same result as falling off the end of the method.
				return;
			}
		}	//public void OnValueChanged( enumRendarioCIValue A_1,  int A_2)

		/// <summary>
		/// Called by native code.
		/// </summary>
		public void OnControllableChanged( int A_1)
		{
			// Null unless this helper was created for OnControllableChanged.
			if (m_OnControllableChangedDelegate != null)
			{
				// Unlike the vector helper's version, this event carries a single integer.
				m_OnControllableChangedDelegate(A_1);
		
				// Same result as falling off the end of the method.
				return;
			}
		}	//public void OnControllableChanged( int A_1)
		#endregion

		/// <summary>
		/// Internal, so only this assembly creates helpers.
		/// </summary>
		internal IRendarioBooleanControlItemCPEvents_SinkHelper()
		{
			// The real cookie is assigned only after Advise succeeds.
			m_dwCookie = 0;
			// Every delegate starts null. The subscriber sets exactly one, and that choice decides
			// which event this helper forwards.
			m_OnValueChangedDelegate = null;
			m_OnControllableChangedDelegate = null;
		}
	}
}	//namespace Common3
