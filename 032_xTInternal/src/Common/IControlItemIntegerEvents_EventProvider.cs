using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Common
{
	/// <summary>
	/// .NET event provider for the COM class IControlItemIntegerEvents_Event
	/// </summary>
	internal sealed partial class IControlItemIntegerEvents_EventProvider : Common.IControlItemIntegerEvents_Event, System.IDisposable
	{
		// Internal helper objects that maintain the COM connection point
		// with other objects.
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per live subscription, across all event kinds. It is null before
		/// the first add and again after the last remove, and the remove methods treat null as
		/// "nothing to remove".
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected. Every add method checks this field to decide whether Init must
		/// run first. Every remove method that drops the last helper sets it back to null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pObject">
		/// COM object supporting outgoing interfaces IControlItemIntegerEvents_Event.
		/// </param>
		/// \attention
		/// This constructor is for internal use only.
		public IControlItemIntegerEvents_EventProvider( object pObject)	
		{
			// cache the connection point container object
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObject;
		}

		/// <summary>
		/// Initializes the COM connection point.
		/// </summary>
		private void Init()
		{
			// This stays null if FindConnectionPoint throws. In that case m_ConnectionPoint and
			// the helper list keep their previous values.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// Container is a connectable object.
			// Get the connection point matching the interface the caller
			// specified.
			System.Guid riid = new System.Guid(new byte[] { 227, 108, 235, 121, 195, 248, 17, 71, 175, 254, 219, 225, 63, 157, 162, 222 }) /* Common.IControlItemIntegerEvents_Event's GUID {79EB6CE3-F8C3-4711-AFFE-DBE13F9DA2DE} */;
			// If the object has no connection point for this interface, the failing HRESULT
			// surfaces here as an exception. The add method that called Init then releases its
			// lock in its finally block and adds no subscription.
			m_ConnectionPointContainer.FindConnectionPoint( ref riid, out pConnectionPoint);
			// This is set before the list is created. If a caller sees a non-null connection
			// point, Init has already run to completion or is about to create the list in the same
			// locked call.
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
		
			// Prepare the event sink helpers array
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}				

		/// <summary>
		/// Starts the delivery of OnFinished events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents_OnFinishedEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents_OnFinishedEventHandler OnFinished { add
		{			
			// Locks on the provider itself. Every add and remove method for every event shares one
			// connection point and one helper list, so they must not interleave.
			System.Threading.Monitor.Enter(this);
			// The finally block releases the lock even when Init, Advise or the list update
			// throws.
			try
			{
				// The connection point will be created the first time the client subscribes for event delivery.
				// Or, re-create the connection point if a previous remove call
				// reset it to null.
				if (m_ConnectionPoint == null)
				{
					// Init replaces the helper list with a new empty one. It runs only while no
					// connection point exists, so no live helper is lost.
					Init();
				}	// if (m_ConnectionPoint == null)
				
				// Create a helper object that wraps the delegate an implements the managed event interface.
				// This object packages the delegate and helps in calling its Invoke() method.
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// The cookie is the only handle Unadvise accepts. The remove method looks it up
				// from the helper, so it must be stored on the helper.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Advise runs before the delegate is attached. A callback arriving in between
				// reaches a helper with a null delegate, which ignores it. If Advise throws, the
				// helper is never added to the list.
				pSinkHelper.m_dwCookie = nCookie;
				// Each helper carries exactly one delegate. Subscribing to two event kinds
				// therefore creates two connections, and the source calls both helpers for every
				// event. Each helper forwards only the event kind whose delegate it holds.
				pSinkHelper.m_OnFinishedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Always paired with the Enter above. Moving Enter inside the try would risk
				// exiting a lock that was never taken.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnFinished events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents_OnFinishedEventHandler.
        /// </param>
		remove
		{			
			// Same lock as the add methods, so a remove cannot run while an add is between Advise
			// and the list update.
			System.Threading.Monitor.Enter(this);
			try
			{				
				// Null when nothing was ever added or everything was removed. Removing a delegate
				// that is not subscribed does nothing and does not throw.
				if (m_aEventSinkHelpers != null)
				{
					// Get the number of subscribers.
					int nSize = m_aEventSinkHelpers.Count;
					//Find the helper object that wraps the subscriber's delegate.				
					for (int nIndex = 0; nIndex < nSize; ++nIndex)
					{
						// The list holds only helpers of this type, because every add method in
						// this class adds only this type.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnFinishedDelegate != null && pSinkHelper.m_OnFinishedDelegate.Equals( value))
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
								// Nulling the field makes the next add call Init again and get a
								// fresh connection point, instead of reusing the released one.
								m_ConnectionPoint = null;
								// The list is discarded along with the connection point. Init
								// creates a new one on the next add.
								m_aEventSinkHelpers = null;
							}	//if (nSize <= 1)
						
							// Stop searching.
							return;
						}	//if (pSinkHelper.m_OnFinishedDelegate != null && pSinkHelper.m_OnFinishedDelegate.Equals( A_1))

					}	//for (int nIndex = 0; nIndex < nSize; ++nIndex)
				}	//if (m_aEventSinkHelpers != null)	
			}
			finally
			{
				// The finally block also runs after the early return from the loop, so the lock is
				// released on every path.
				System.Threading.Monitor.Exit(this);
			}
		} }										

		/// <summary>
		/// Starts the delivery of OnControllableChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents_OnControllableChangedEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{			
			// Shares the lock with the OnFinished methods because all events use the same
			// connection point and list.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point will be created the first time the client subscribes for event delivery.
				// Or, re-create the connection point if a previous remove call
				// reset it to null.
				if (m_ConnectionPoint == null)
				{
					// Runs on the first subscription of any kind, or after the last helper of any
					// kind was removed.
					Init();
				}	// if (m_ConnectionPoint == null)
				
				// Create a helper object that wraps the delegate an implements the managed event interface.
				// This object packages the delegate and helps in calling its Invoke() method.
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// This cookie identifies this helper's connection alone. Other subscriptions with
				// the same delegate get their own cookies.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Stored so that remove_OnControllableChanged can pass it to Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Only this delegate is set. The other event methods on this helper do nothing
				// when called.
				pSinkHelper.m_OnControllableChangedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Released on every path, including an exception thrown by Advise.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnControllableChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents_OnControllableChangedEventHandler.
        /// </param>
		remove
		{			
			// Serialised with every add and remove method on this provider.
			System.Threading.Monitor.Enter(this);
			try
			{				
				// A null list means no subscriptions exist, so there is nothing to search.
				if (m_aEventSinkHelpers != null)
				{
					// Get the number of subscribers.
					int nSize = m_aEventSinkHelpers.Count;
					//Find the helper object that wraps the subscriber's delegate.				
					for (int nIndex = 0; nIndex < nSize; ++nIndex)
					{
						// Helpers for other event kinds are skipped by the null-delegate test
						// below.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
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
								// The next add of any event kind reconnects through Init.
								m_ConnectionPoint = null;
								// Cleared together with the connection point so that both return
								// to the not-connected state.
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
				// The lock is released after the early return as well.
				System.Threading.Monitor.Exit(this);
			}
		} }										

		/// <summary>
		/// Starts the delivery of OnAbortableChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents_OnAbortableChangedEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents_OnAbortableChangedEventHandler OnAbortableChanged { add
		{			
			// The same lock guards every event kind on this provider.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point will be created the first time the client subscribes for event delivery.
				// Or, re-create the connection point if a previous remove call
				// reset it to null.
				if (m_ConnectionPoint == null)
				{
					// Init also runs after a remove call has disconnected the last subscriber.
					Init();
				}	// if (m_ConnectionPoint == null)
				
				// Create a helper object that wraps the delegate an implements the managed event interface.
				// This object packages the delegate and helps in calling its Invoke() method.
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// Filled in by Advise. A failed Advise throws before the helper is recorded.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Unadvise needs this exact cookie later.
				pSinkHelper.m_dwCookie = nCookie;
				// The helper reacts only to OnAbortableChanged callbacks.
				pSinkHelper.m_OnAbortableChangedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Paired with the Enter above on all paths.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnAbortableChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents_OnAbortableChangedEventHandler.
        /// </param>
		remove
		{			
			// Prevents a concurrent add from recreating the connection point while it is being
			// released.
			System.Threading.Monitor.Enter(this);
			try
			{				
				// Nothing has been subscribed, or everything has already been removed.
				if (m_aEventSinkHelpers != null)
				{
					// Get the number of subscribers.
					int nSize = m_aEventSinkHelpers.Count;
					//Find the helper object that wraps the subscriber's delegate.				
					for (int nIndex = 0; nIndex < nSize; ++nIndex)
					{
						// The index stays valid because the loop returns right after the single
						// RemoveAt.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnAbortableChangedDelegate != null && pSinkHelper.m_OnAbortableChangedDelegate.Equals( value))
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
								// The next add will call Init.
								m_ConnectionPoint = null;
								// Both fields go null together.
								m_aEventSinkHelpers = null;
							}	//if (nSize <= 1)
						
							// Stop searching.
							return;
						}	//if (pSinkHelper.m_OnAbortableChangedDelegate != null && pSinkHelper.m_OnAbortableChangedDelegate.Equals( A_1))

					}	//for (int nIndex = 0; nIndex < nSize; ++nIndex)
				}	//if (m_aEventSinkHelpers != null)	
			}
			finally
			{
				// Always runs, including after the early return.
				System.Threading.Monitor.Exit(this);
			}
		} }										

		/// <summary>
		/// Starts the delivery of OnValueChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents_OnValueChangedEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents_OnValueChangedEventHandler OnValueChanged { add
		{			
			// Shared lock for all subscriptions on this provider.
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
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// Each subscription gets its own connection and cookie.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Kept for Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// A delegate that was added twice occupies two helpers and must be removed twice.
				pSinkHelper.m_OnValueChangedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Lock released on all paths.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnValueChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents_OnValueChangedEventHandler.
        /// </param>
		remove
		{			
			// Same lock as the add methods.
			System.Threading.Monitor.Enter(this);
			try
			{				
				// No subscriptions: return quietly.
				if (m_aEventSinkHelpers != null)
				{
					// Get the number of subscribers.
					int nSize = m_aEventSinkHelpers.Count;
					//Find the helper object that wraps the subscriber's delegate.				
					for (int nIndex = 0; nIndex < nSize; ++nIndex)
					{
						// Only the first helper whose delegate matches is removed in each call.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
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
								// Disconnected. The next add reconnects.
								m_ConnectionPoint = null;
								// The list is recreated by Init.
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
				// Released after the return as well.
				System.Threading.Monitor.Exit(this);
			}
		} }										

		/// <summary>
		/// Starts the delivery of OnTargetValueChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents_OnTargetValueChangedEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents_OnTargetValueChangedEventHandler OnTargetValueChanged { add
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
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// Cookie from Advise.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Stored for the later Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Only OnTargetValueChanged is forwarded by this helper.
				pSinkHelper.m_OnTargetValueChangedDelegate = value;
				// Keep track of the sink helpers
				m_aEventSinkHelpers.Add( pSinkHelper);
			}
			finally
			{
				// Lock released on all paths.
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Stops the delivery of OnTargetValueChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents_OnTargetValueChangedEventHandler.
        /// </param>
		remove
		{			
			// Same lock as the add methods.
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
						// Helpers of other event kinds fail the test below.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnTargetValueChangedDelegate != null && pSinkHelper.m_OnTargetValueChangedDelegate.Equals( value))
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
								// The next add calls Init.
								m_ConnectionPoint = null;
								// Cleared together with the connection point.
								m_aEventSinkHelpers = null;
							}	//if (nSize <= 1)
						
							// Stop searching.
							return;
						}	//if (pSinkHelper.m_OnTargetValueChangedDelegate != null && pSinkHelper.m_OnTargetValueChangedDelegate.Equals( A_1))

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
		/// Starts the delivery of OnLogicalLimitsChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents_OnLogicalLimitsChangedEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents_OnLogicalLimitsChangedEventHandler OnLogicalLimitsChanged { add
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
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// Cookie from Advise.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Kept for Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Only OnLogicalLimitsChanged is forwarded.
				pSinkHelper.m_OnLogicalLimitsChangedDelegate = value;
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
        /// Stops the delivery of OnLogicalLimitsChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents_OnLogicalLimitsChangedEventHandler.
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
						// The match is by delegate equality: same target and same method.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnLogicalLimitsChangedDelegate != null && pSinkHelper.m_OnLogicalLimitsChangedDelegate.Equals( value))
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
						}	//if (pSinkHelper.m_OnLogicalLimitsChangedDelegate != null && pSinkHelper.m_OnLogicalLimitsChangedDelegate.Equals( A_1))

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
		/// Starts the delivery of OnError events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents_OnErrorEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents_OnErrorEventHandler OnError { add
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
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// Cookie from Advise.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Kept for Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Only OnError is forwarded.
				pSinkHelper.m_OnErrorDelegate = value;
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
        /// Stops the delivery of OnError events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents_OnErrorEventHandler.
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
						// The same delegate may appear in several helpers. Only one is removed per
						// call.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m_OnErrorDelegate != null && pSinkHelper.m_OnErrorDelegate.Equals( value))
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
						}	//if (pSinkHelper.m_OnErrorDelegate != null && pSinkHelper.m_OnErrorDelegate.Equals( A_1))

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
		/// Starts the delivery of _OnSynchronizedChanged events to the given delegate.
		/// </summary>
		/// <param name="A_1">
		/// .NET delegate of type Common.IControlItemIntegerEvents__OnSynchronizedChangedEventHandler.
		/// </param>
		public event Common.IControlItemIntegerEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged { add
		{			
			// Shared lock. The leading underscore in the event name is part of the interface and
			// is kept as it stands.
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
				Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = new Common.IControlItemIntegerEvents_SinkHelper();
				// Cookie from Advise.
				int nCookie = 0;
				// Start listening.
				m_ConnectionPoint.Advise( pSinkHelper, out nCookie);
				// Kept for Unadvise.
				pSinkHelper.m_dwCookie = nCookie;
				// Only _OnSynchronizedChanged is forwarded.
				pSinkHelper.m__OnSynchronizedChangedDelegate = value;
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
        /// Stops the delivery of _OnSynchronizedChanged events to the given delegate.
        /// </summary>
        /// <param name="A_1">
        /// .NET delegate of type Common.IControlItemIntegerEvents__OnSynchronizedChangedEventHandler.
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
						// Matches by delegate equality.
						Common.IControlItemIntegerEvents_SinkHelper pSinkHelper = (Common.IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
						// There may be more than one subscription using the same delegate.
						if (pSinkHelper.m__OnSynchronizedChangedDelegate != null && pSinkHelper.m__OnSynchronizedChangedDelegate.Equals( value))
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
						}	//if (pSinkHelper.m__OnSynchronizedChangedDelegate != null && pSinkHelper.m__OnSynchronizedChangedDelegate.Equals( A_1))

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
			// The cleanup runs here directly, without taking the lock the add and remove methods
			// use.
			Finalize();
			// The cleanup has already run, so the finalizer is suppressed to keep the garbage
			// collector from running it a second time.
			System.GC.SuppressFinalize(this);
		}
	}	//class IControlItemIntegerEvents_EventProvider
}	//namespace Common
