/*
 * Subscribes managed delegates to a COM object's outgoing event interface through its connection
 * point. The constructor only stores the container. The first handler added to either event runs
 * Init, which looks up the connection point and creates the list of sink helpers. Every add
 * advises a new helper and keeps its cookie, and every remove unadvises the first helper holding
 * an equal delegate. When the last helper goes, the connection point is released and the state
 * returns to unsubscribed. All three paths lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Runtime.Versioning;
using ActiveViewServerLib;
using CompositeImageLib;
using CompositeImageConnectorLib;
namespace CompositeImageConnectorLib
{   
    // Automatically generated source for compile-time bindings to the
    // coclass event connection point interfaces.
    internal sealed class _IConnectorEvents_EventProvider : _IConnectorEvents_Event, IDisposable 
    {
        /// <summary>
        /// This is set once by the constructor and kept for the provider's whole life, so Init can
        /// look up the connection point again after a full unsubscribe or after Dispose.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The list holds one helper per added handler across both events. It is null before the
        /// first add, and again after the last remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no active subscription; both add accessors test this to decide whether Init
        /// must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

	    private void Init()
	    {
            // Query for the shared IConnectionPointContainer.
            IConnectionPointContainer
	            connectionPointContainer = m_ConnectionPointContainer;
	
            // Query the interface for the connection point.
            IConnectionPoint
	            tmpConnectionPoint = null;
	        // This id is passed to FindConnectionPoint to select the outgoing interface requested
	        // from the container.
	        Guid
	            guid = new Guid(0x4929EDD1, 0x83A3, 0x4C79, 0xA4, 0x3C, 0x2D, 0xA1, 0x8C, 0x93, 0x30, 0x42);
	        // If the container does not source this interface, the call throws. m_ConnectionPoint
	        // then stays null, so the next add tries Init again.
	        connectionPointContainer.FindConnectionPoint(ref guid, out tmpConnectionPoint);
	        m_ConnectionPoint = tmpConnectionPoint;

		    // Each Init starts with a fresh empty list, replacing the null left by a previous
		    // release.
		    m_aEventSinkHelpers = new System.Collections.ArrayList();
	    }
        public event _IConnectorEvents_OnImageChangedEventHandler OnImageChanged { add
        {
		    // Locking on this serializes adds, removes and Dispose, so the list, the cookies and
		    // the connection point change together.
		    System.Threading.Monitor.Enter(this);
		    try {
			    if (m_ConnectionPoint == null) 
			    {
				    Init();
			    }
			    _IConnectorEvents_SinkHelper
				    _IConnectorEvents_SinkHelper = new _IConnectorEvents_SinkHelper();
			    int
				    cookie;
			    // Each add advises its own helper and gets its own cookie. Adding the same
			    // delegate twice therefore makes the server call it twice, and each remove takes
			    // away only one registration.
			    m_ConnectionPoint.Advise(_IConnectorEvents_SinkHelper, out cookie);
			   _IConnectorEvents_SinkHelper.m_dwCookie = cookie;
			    _IConnectorEvents_SinkHelper.m_OnImageChangedDelegate = value;
			    m_aEventSinkHelpers.Add(_IConnectorEvents_SinkHelper);
		    }
		    finally {
			    System.Threading.Monitor.Exit(this);
		    }
	    }
        remove
        {
		    System.Threading.Monitor.Enter(this);
		    try {
			    if (m_aEventSinkHelpers != null) 
			    {
				    int
					    index,
					    count;
				    // The count is read before any removal. The count == 1 check below therefore
				    // means the helper being removed was the only one left for either event.
				    count = m_aEventSinkHelpers.Count;
				    for (index = 0; index < count; index++ )
				    {
					    _IConnectorEvents_SinkHelper
						    _IConnectorEvents_SinkHelper = (_IConnectorEvents_SinkHelper)
						    m_aEventSinkHelpers[index];
					    // Delegate Equals compares target and method, so a newly built delegate
					    // for the same method removes an earlier subscription.
					    if ((_IConnectorEvents_SinkHelper.m_OnImageChangedDelegate != null) && (_IConnectorEvents_SinkHelper.m_OnImageChangedDelegate.Equals(value)))
					    {
						    m_aEventSinkHelpers.RemoveAt(index);
						    m_ConnectionPoint.Unadvise(_IConnectorEvents_SinkHelper.m_dwCookie);
						    // Releasing the connection point here resets both fields to null. A
						    // later add then runs Init and looks it up again.
						    if (count == 1) 
						    {
							    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							    m_ConnectionPoint = null;
							    m_aEventSinkHelpers = null;
						    }
						    // Leaving right after RemoveAt means the shifted indices are never
						    // visited; removing a delegate that was never added leaves everything
						    // unchanged.
						    break;
					    }
				    }
			    }
		    }
		    finally {
			    System.Threading.Monitor.Exit(this);
		    }
	    } }
        public event _IConnectorEvents_FullFrameModeChangedEventHandler FullFrameModeChanged { add
        {
		    System.Threading.Monitor.Enter(this);
		    try {
			    // This uses the same lazy Init and per-handler advise as OnImageChanged. The new
			    // helper carries only the FullFrameModeChanged delegate.
			    if (m_ConnectionPoint == null) 
			    {
				    Init();
			    }
			    _IConnectorEvents_SinkHelper
				    _IConnectorEvents_SinkHelper = new _IConnectorEvents_SinkHelper();
			    int
				    cookie;
			    m_ConnectionPoint.Advise(_IConnectorEvents_SinkHelper, out cookie);
			   _IConnectorEvents_SinkHelper.m_dwCookie = cookie;
			    _IConnectorEvents_SinkHelper.m_FullFrameModeChangedDelegate = value;
			    m_aEventSinkHelpers.Add(_IConnectorEvents_SinkHelper);
		    }
		    finally {
			    System.Threading.Monitor.Exit(this);
		    }
	    }
        remove
        {
		    System.Threading.Monitor.Enter(this);
		    try {
			    if (m_aEventSinkHelpers != null) 
			    {
				    int
					    index,
					    count;
				    count = m_aEventSinkHelpers.Count;
				    for (index = 0; index < count; index++ )
				    {
					    _IConnectorEvents_SinkHelper
						    _IConnectorEvents_SinkHelper = (_IConnectorEvents_SinkHelper)
						    m_aEventSinkHelpers[index];
					    // Only helpers holding a FullFrameModeChanged delegate match here, so an
					    // OnImageChanged subscription of the same method is never removed by this
					    // accessor.
					    if ((_IConnectorEvents_SinkHelper.m_FullFrameModeChangedDelegate != null) && (_IConnectorEvents_SinkHelper.m_FullFrameModeChangedDelegate.Equals(value)))
					    {
						    m_aEventSinkHelpers.RemoveAt(index);
						    m_ConnectionPoint.Unadvise(_IConnectorEvents_SinkHelper.m_dwCookie);
						    if (count == 1) 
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
		    finally {
			    System.Threading.Monitor.Exit(this);
		    }
	    } }
        public _IConnectorEvents_EventProvider(Object container)
	    {
		    // A container that does not implement IConnectionPointContainer makes this cast throw
		    // InvalidCastException. No COM call is made until the first handler is added.
		    m_ConnectionPointContainer = (IConnectionPointContainer)container;
	    }
	    /// <summary>
	    /// Unadvises every remaining sink, releases the connection point and suppresses
	    /// finalization. Like the finalizer of a generated provider, it never throws (the server
	    /// may be gone).
	    /// </summary>
	    public void Dispose()
	    {
		    System.Threading.Monitor.Enter(this);
		    try {
			    if (m_ConnectionPoint != null) 
			    {
				    try {
					    // Any exception from Unadvise or ReleaseComObject ends this block and is
					    // swallowed.
					    foreach (_IConnectorEvents_SinkHelper helper in m_aEventSinkHelpers)
					    {
						    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					    }
					    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				    }
				    catch (Exception) {
				    }
				    // Both fields are cleared whether or not the calls above succeeded. A second
				    // Dispose therefore finds m_ConnectionPoint null and does nothing, while a
				    // later add re-attaches through Init.
				    m_ConnectionPoint = null;
				    m_aEventSinkHelpers = null;
			    }
		    }
		    finally {
			    System.Threading.Monitor.Exit(this);
		    }
		    // This runs outside the lock, after the provider has been detached.
		    GC.SuppressFinalize(this);
		    }
    }
}
