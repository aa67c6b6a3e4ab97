/*
 * Connects COM connection-point events to .NET delegates for several control-item event
 * interfaces. Each event provider wraps an object cast to IConnectionPointContainer. When the
 * first handler is added, the provider looks up one connection point by a fixed interface
 * identifier and keeps it together with a list of sink helpers. Every added handler gets its own
 * new sink, advised separately, and the cookie that comes back is stored on the sink so that
 * remove can unadvise it. The connection point calls every advised sink, and a sink forwards the
 * call only if its delegate for that event is set. When a remove empties a list that held one
 * entry, the provider releases the connection point and clears its state, so the next add starts
 * over through Init.
 */
#pragma warning disable 1591

namespace Common3
{
    using System;
    using System.Runtime.InteropServices;
    using xTInternal;
    
    
    internal sealed partial class IRendarioStateControlItemCPEvents_EventProvider : IRendarioStateControlItemCPEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Event source passed to the constructor. Init asks it for the connection point, so
        /// nothing else touches it after setup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper for each added handler, shared across all events of this provider.
        /// It is null before the first add and again after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means the provider is either not set up yet or has been torn down. Each add
        /// checks this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts a fresh sink list. It runs only from an add,
        /// inside the lock, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface identifier of the event interface whose connection point is requested.
            // Guid(byte[]) requires exactly 16 bytes.
            System.Guid tmp2 = new System.Guid(new byte[] {
                        219,
                        102,
                        157,
                        130,
                        208,
                        147,
                        159,
                        68,
                        165,
                        219,
                        221,
                        137,
                        130,
                        171,
                        229,
                        105});
            // The ComTypes declaration turns a failed HRESULT into an exception. In that case
            // m_ConnectionPoint stays null, the calling add fails, and a later add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            // Replaces the list that the last remove set to null, so every setup starts with no
            // sinks.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates a dedicated sink and advises it. Adding the same delegate twice
        /// produces two sinks and two cookies, so that handler then runs twice per event until it
        /// is removed twice.
        /// </summary>
        public event IRendarioStateControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            // lock (this) lets only one thread at a time run Init or change the list and the
            // connection point, across every add and remove of this provider.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // A new sink for each handler means a later remove can unadvise exactly this
                // subscription and leave the others alone.
                IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = new IRendarioStateControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the delegate is stored. A callback that arrives in between
                // reaches a sink whose delegate is still null, and the sink's null check ignores
                // it.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnValueChangedDelegate = value;
                // Keeping the sink here lets remove find it by its delegate and recover its
                // cookie.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        // Removes only the first sink whose value-changed delegate equals value. Delegate.Equals
        // compares target and method, so a new delegate built from the same method and object
        // still matches. An unknown delegate, or a provider with no list, leaves everything
        // unchanged.
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Count is read once, before the loop. Every match breaks right after
                    // RemoveAt, so the loop never indexes the shortened list past its end.
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioStateControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((SinkHelper.m_OnValueChangedDelegate != null) 
                                    && SinkHelper.m_OnValueChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved by add tells the connection point which advised
                            // sink to stop calling.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Count is the size before removal. With 3 entries, removing one
                            // leaves 2 and the connection point stays. With 1 entry the list is
                            // now empty, so teardown follows.
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Releases the runtime's reference to the connection point. Setting
                            // both fields to null afterwards makes the next add go through Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        /// Works like OnValueChanged, but the new sink carries only the controllable-changed
        /// delegate. Its other delegates stay null, so it ignores the other events it receives.
        /// </summary>
        public event IRendarioStateControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = new IRendarioStateControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // Each add gets its own cookie, even when other sinks of this provider are already
                // advised on the same connection point.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnControllableChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioStateControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only sinks created for this event have this delegate set. Sinks added
                        // for other events are skipped even if they wrap the same method.
                        if (((SinkHelper.m_OnControllableChangedDelegate != null) 
                                    && SinkHelper.m_OnControllableChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Count includes the sinks for every event of this provider, so the
                            // connection point is kept while any handler of any event remains. For
                            // example, one value handler plus one controllable handler gives Count
                            // 2, and removing either one stops here.
                            if ((Count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        /// Subscribes a limits-changed handler through its own sink. It shares the lazy setup and
        /// the sink list with the other events of this provider.
        /// </summary>
        public event IRendarioStateControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = new IRendarioStateControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the sink has not been added to the list yet, so the list and
                // the connection point stay as they were.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnLimitsChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioStateControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matching is by delegate equality on the limits-changed field only. The
                        // first equal entry wins, even if duplicates exist.
                        if (((SinkHelper.m_OnLimitsChangedDelegate != null) 
                                    && SinkHelper.m_OnLimitsChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Reached only when the removed sink was the list's single entry.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        /// Subscribes a state-status handler. As with every event here, the sink is advised before
        /// its delegate is set.
        /// </summary>
        public event IRendarioStateControlItemCPEvents_OnStateStatusChangedEventHandler OnStateStatusChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = new IRendarioStateControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie from this call is what Unadvise needs later. Without it, remove could
                // not detach this sink.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnStateStatusChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioStateControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioStateControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Sinks that were not created for this event have a null state-status
                        // delegate and fail this test at once.
                        if (((SinkHelper.m_OnStateStatusChangedDelegate != null) 
                                    && SinkHelper.m_OnStateStatusChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // With other handlers still listed, the connection point stays advised
                            // for them, and only this sink's cookie has been unadvised.
                            if ((Count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        ///Class IRendarioStateControlItemCPEvents_EventProvider constructor</summary>
        public IRendarioStateControlItemCPEvents_EventProvider(object A_1)
        {
            // The cast asks A_1 for IConnectionPointContainer and throws InvalidCastException if
            // the object does not provide it. A null A_1 passes the cast, and the first add then
            // fails in Init. No connection point is looked up here.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        public void Dispose()
        {
            // Calls Finalize on this instance, then GC.SuppressFinalize so the garbage collector
            // does not run the finalizer again later.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class IRendarioControlItemCPEvents_EventProvider : IRendarioControlItemCPEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Source object whose connection point Init looks up on the first add of any of the four
        /// events below.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per added handler for all four events, in the order they were added.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Sets up the connection point and a new list. It is called only from the add accessors,
        /// under the lock, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Fixed interface identifier passed to FindConnectionPoint. The Guid constructor takes
            // the 16 bytes in order.
            System.Guid tmp2 = new System.Guid(new byte[] {
                        33,
                        252,
                        117,
                        251,
                        50,
                        208,
                        212,
                        17,
                        167,
                        211,
                        0,
                        192,
                        79,
                        157,
                        71,
                        239});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            // The list is created only here, so an add after a full teardown starts with an empty
            // list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each added handler gets its own advised sink and cookie. Adding the same handler twice
        /// advises twice.
        /// </summary>
        public event IRendarioControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioControlItemCPEvents_SinkHelper SinkHelper = new IRendarioControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the connection point, which from then on calls its
                // interface methods for every event of this interface.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((SinkHelper.m_OnValueChangedDelegate != null) 
                                    && SinkHelper.m_OnValueChangedDelegate.Equals(value)))
                        {
                            // The list entry is removed before Unadvise. If Unadvise throws, the
                            // sink is already out of the list but may still be advised.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Count was taken before RemoveAt. A value of 1 means the list is now
                            // empty and the connection point can be released.
                            if ((Count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        /// Same subscription scheme as above. Only m_OnControllableChangedDelegate is set on the
        /// new sink.
        /// </summary>
        public event IRendarioControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioControlItemCPEvents_SinkHelper SinkHelper = new IRendarioControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnControllableChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Looks only at the controllable-changed delegate of each sink. A sink
                        // made for a different event never matches here.
                        if (((SinkHelper.m_OnControllableChangedDelegate != null) 
                                    && SinkHelper.m_OnControllableChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Teardown happens only when no handler of any of the four events
                            // remains.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        /// Adds a limits-changed handler, creating the connection point first if no handler is
        /// registered yet.
        /// </summary>
        public event IRendarioControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioControlItemCPEvents_SinkHelper SinkHelper = new IRendarioControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnLimitsChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The first equal delegate is the one removed. If the same handler was
                        // added twice, a second remove is needed for the second sink.
                        if (((SinkHelper.m_OnLimitsChangedDelegate != null) 
                                    && SinkHelper.m_OnLimitsChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        /// Adds a sensitivity-changed handler through a dedicated sink, like the other three events
        /// of this provider.
        /// </summary>
        public event IRendarioControlItemCPEvents_OnSensitivityChangedEventHandler OnSensitivityChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioControlItemCPEvents_SinkHelper SinkHelper = new IRendarioControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie returned here is stored on the sink right after Advise returns.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnSensitivityChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioControlItemCPEvents_SinkHelper SinkHelper = ((IRendarioControlItemCPEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only sinks whose sensitivity delegate equals value are candidates, and
                        // the loop stops at the first one.
                        if (((SinkHelper.m_OnSensitivityChangedDelegate != null) 
                                    && SinkHelper.m_OnSensitivityChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Once released and set to null, the connection point is looked up
                            // again by Init on the next add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        ///Class IRendarioControlItemCPEvents_EventProvider constructor</summary>
        public IRendarioControlItemCPEvents_EventProvider(object A_1)
        {
            // Stores the cast source and does no COM lookup. The cast throws InvalidCastException
            // for an object that does not provide IConnectionPointContainer.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        public void Dispose()
        {
            // Calls Finalize directly, then tells the garbage collector to skip its own finalizer
            // call for this instance.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Object handed to Advise. The connection point calls its four interface methods, and each
    /// method forwards to the delegate the provider stored. FHidden hides the class from
    /// type-library browsing, and ClassInterfaceType.None means COM sees only the implemented event
    /// interface.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IRendarioControlItemCPEvents_SinkHelper : IRendarioControlItemCPEvents
    {
        
        /// <summary>
        /// Each provider add sets exactly one of these four delegates, so each sink serves one
        /// event and ignores the others.
        /// </summary>
        public IRendarioControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        
        public IRendarioControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        
        public IRendarioControlItemCPEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
        
        public IRendarioControlItemCPEvents_OnSensitivityChangedEventHandler m_OnSensitivityChangedDelegate;
        
        /// <summary>
        /// Advise cookie for this sink. It stays 0 until the provider stores the real value after
        /// Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called through COM. It passes the value kind and the new value straight to the handler,
        /// or does nothing if this sink serves another event.
        /// </summary>
        public void OnValueChanged(enumRendarioCIValue A_1, System.Double A_2)
        {
            if ((m_OnValueChangedDelegate != null))
            {
                m_OnValueChangedDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// Forwards the integer argument unchanged. Sinks added for other events have a null
        /// delegate here and return at once.
        /// </summary>
        public void OnControllableChanged(int A_1)
        {
            if ((m_OnControllableChangedDelegate != null))
            {
                m_OnControllableChangedDelegate(A_1);
            }
        }
        
        /// <summary>
        /// Passes the limits kind and both numbers to the handler in the order they arrive.
        /// </summary>
        public void OnLimitsChanged(enumRendarioCILimits A_1, System.Double A_2, System.Double A_3)
        {
            if ((m_OnLimitsChangedDelegate != null))
            {
                m_OnLimitsChangedDelegate(A_1, A_2, A_3);
            }
        }
        
        /// <summary>
        /// A call that arrives before the provider has stored the delegate finds it null and is
        /// dropped.
        /// </summary>
        public void OnSensitivityChanged(System.Double A_1)
        {
            if ((m_OnSensitivityChangedDelegate != null))
            {
                m_OnSensitivityChangedDelegate(A_1);
            }
        }
        
        /// <summary>
        /// internal, so only this assembly creates sinks. Everything starts empty, so a new sink
        /// forwards nothing until one delegate is set.
        /// </summary>
        internal IRendarioControlItemCPEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
            m_OnControllableChangedDelegate = null;
            m_OnLimitsChangedDelegate = null;
            m_OnSensitivityChangedDelegate = null;
        }
    }
    
    internal sealed partial class IRendarioBooleanControlItem3FCLEvents_EventProvider : IRendarioBooleanControlItem3FCLEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Source object queried for the connection point on the first add.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared sink list for the two events of this provider. Its entry count decides when the
        /// connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface identifier of this provider's event interface, built from exactly 16
            // bytes.
            System.Guid tmp2 = new System.Guid(new byte[] {
                        159,
                        0,
                        3,
                        177,
                        194,
                        224,
                        4,
                        74,
                        128,
                        218,
                        127,
                        147,
                        131,
                        120,
                        87,
                        20});
            // The connection point returned here is kept until a remove empties the list.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each added value-changed handler gets a new sink and its own Advise cookie.
        /// </summary>
        public event IRendarioBooleanControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioBooleanControlItem3FCLEvents_SinkHelper SinkHelper = new IRendarioBooleanControlItem3FCLEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie comes back through an out parameter and is copied onto the sink right
                // after the call.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioBooleanControlItem3FCLEvents_SinkHelper SinkHelper = ((IRendarioBooleanControlItem3FCLEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Compares only the value-changed delegates. Equal delegates match even if
                        // they are different instances.
                        if (((SinkHelper.m_OnValueChangedDelegate != null) 
                                    && SinkHelper.m_OnValueChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // With two handlers listed, removing one breaks here and keeps the
                            // connection point for the other.
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Reached when the list had one entry. The provider then returns to
                            // its initial state.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        /// Adds a controllable-changed handler in the same way. It shares the connection point with
        /// OnValueChanged.
        /// </summary>
        public event IRendarioBooleanControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRendarioBooleanControlItem3FCLEvents_SinkHelper SinkHelper = new IRendarioBooleanControlItem3FCLEvents_SinkHelper();
                int dwCookie = 0;
                // Each sink is advised separately, so the source calls both kinds of sinks for
                // every event, and each sink filters by its own null checks.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_OnControllableChangedDelegate = value;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        remove
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int Count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < Count; i++)
                    {
                        IRendarioBooleanControlItem3FCLEvents_SinkHelper SinkHelper = ((IRendarioBooleanControlItem3FCLEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A sink added for OnValueChanged has this field null and is skipped.
                        if (((SinkHelper.m_OnControllableChangedDelegate != null) 
                                    && SinkHelper.m_OnControllableChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Count counts sinks for both events, so the connection point survives
                            // while either event still has a handler.
                            if ((Count > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        } }
        
        /// <summary>
        ///Class IRendarioBooleanControlItem3FCLEvents_EventProvider constructor</summary>
        public IRendarioBooleanControlItem3FCLEvents_EventProvider(object A_1)
        {
            // Keeps the cast source and defers the connection point lookup to the first add. A
            // wrong object type throws InvalidCastException here.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        public void Dispose()
        {
            // Finalize runs immediately, and SuppressFinalize then keeps the garbage collector
            // from calling it again.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink advised by IRendarioBooleanControlItem3FCLEvents_EventProvider. It forwards each
    /// callback to the one delegate that the provider set on it.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IRendarioBooleanControlItem3FCLEvents_SinkHelper : IRendarioBooleanControlItem3FCLEvents
    {
        
        /// <summary>
        /// Set only for a sink created by OnValueChanged's add.
        /// </summary>
        public IRendarioBooleanControlItem3FCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        
        public IRendarioBooleanControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        
        /// <summary>
        /// Cookie that the provider passes to Unadvise when this sink's handler is removed.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards both integers unchanged, or ignores the call when this sink serves the other
        /// event.
        /// </summary>
        public void OnValueChanged(int A_1, int A_2)
        {
            if ((m_OnValueChangedDelegate != null))
            {
                m_OnValueChangedDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// Forwards both arguments to the controllable-changed handler if this sink has one.
        /// </summary>
        public void OnControllableChanged(int A_1, int A_2)
        {
            if ((m_OnControllableChangedDelegate != null))
            {
                m_OnControllableChangedDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// Creates a sink with no handlers. The provider fills in the cookie and one delegate after
        /// Advise.
        /// </summary>
        internal IRendarioBooleanControlItem3FCLEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
            m_OnControllableChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Sink for IRendarioObjectListControlItem3FCLEvents. It has the same shape as the sinks above:
    /// public delegate fields, a cookie, and methods that forward only when their delegate is set.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IRendarioObjectListControlItem3FCLEvents_SinkHelper : IRendarioObjectListControlItem3FCLEvents
    {
        
        /// <summary>
        /// Target of OnControllableChanged callbacks. While null, those callbacks are dropped.
        /// </summary>
        public IRendarioObjectListControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        
        public IRendarioObjectListControlItem3FCLEvents_OnListChangedEventHandler m_OnListChangedDelegate;
        
        /// <summary>
        /// Holds the Advise cookie that Unadvise needs. It starts at 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes both integers to the controllable-changed handler in the order they arrive.
        /// </summary>
        public void OnControllableChanged(int A_1, int A_2)
        {
            if ((m_OnControllableChangedDelegate != null))
            {
                m_OnControllableChangedDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// Forwards list-change notifications only when a list-changed handler is attached to this
        /// sink.
        /// </summary>
        public void OnListChanged(int A_1, int A_2)
        {
            if ((m_OnListChangedDelegate != null))
            {
                m_OnListChangedDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// Starts with no handlers and a zero cookie, so calls made before setup do nothing.
        /// </summary>
        internal IRendarioObjectListControlItem3FCLEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnControllableChangedDelegate = null;
            m_OnListChangedDelegate = null;
        }
    }
}
