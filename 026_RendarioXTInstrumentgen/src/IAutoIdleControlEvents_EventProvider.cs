/*
 * Connects .NET handlers for three idle-control notifications to a COM event source through the
 * connection-point protocol. The provider keeps the source's IConnectionPointContainer and looks
 * up the connection point on the first add. Each add then advises a new sink-helper object that
 * carries only that one delegate, and records the sink together with its cookie. The source calls
 * the sink's methods, which pass the seconds count on to the stored delegate. Removing a handler
 * unadvises its sink, and removing the last sink of any event releases the connection point, so a
 * later add starts over.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Instrument.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// FHidden keeps the class out of type-library browsers. With ClassInterfaceType.None, COM sees
    /// no class interface, only IAutoIdleControlEvents, and that is the interface through which the
    /// source delivers its callbacks.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IAutoIdleControlEvents_SinkHelper : IAutoIdleControlEvents
    {
        /// <summary>
        /// The provider below sets exactly one of this sink's three delegate fields per add, so in
        /// any advised sink the other two stay null.
        /// </summary>
        public IAutoIdleControlEvents_OnGoingIdleEventHandler m_OnGoingIdleDelegate;
        public void OnGoingIdle(int secondsTillGoingIdle)
        {
            // A null slot turns the callback into a no-op, which is how a sink advised for
            // OnWentIdle or OnTimerReset ignores this call.
            if (m_OnGoingIdleDelegate != null)
            {
                m_OnGoingIdleDelegate(secondsTillGoingIdle);
            }
        }
        public IAutoIdleControlEvents_OnWentIdleEventHandler m_OnWentIdleDelegate;
        public void OnWentIdle(int elapsedSecondsSinceLastUserActivity)
        {
            if (m_OnWentIdleDelegate != null)
            {
                m_OnWentIdleDelegate(elapsedSecondsSinceLastUserActivity);
            }
        }
        /// <summary>
        /// Same forwarding rule as above: the elapsed-seconds value reaches a handler only in a
        /// sink advised for OnTimerReset.
        /// </summary>
        public IAutoIdleControlEvents_OnTimerResetEventHandler m_OnTimerResetDelegate;
        public void OnTimerReset(int elapsedSecondsSinceLastUserActivity)
        {
            if (m_OnTimerResetDelegate != null)
            {
                m_OnTimerResetDelegate(elapsedSecondsSinceLastUserActivity);
            }
        }
        /// <summary>
        /// Holds the cookie that IConnectionPoint.Advise returned for this sink, and stays zero
        /// until then. The provider passes it back to Unadvise so that exactly this sink is
        /// detached.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Being internal, this constructor can only be called inside this assembly; every field
        /// starts cleared and the provider fills them in after Advise.
        /// </summary>
        internal IAutoIdleControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnGoingIdleDelegate = null;
            m_OnWentIdleDelegate = null;
            m_OnTimerResetDelegate = null;
        }
    }

    internal sealed partial class IAutoIdleControlEvents_EventProvider : IAutoIdleControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and used only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer ConnectionPointContainer;

        /// <summary>
        /// Sinks advised so far, shared by all three events. It is null before the first add and
        /// again after removing the last sink tears the connection down.
        /// </summary>
        private ArrayList EventSinkHelpers;


        /// <summary>
        /// Null means there is no live connection: add calls Init when it sees null, and remove
        /// sets it back to null when the last sink leaves.
        /// </summary>
        private IConnectionPoint ConnectionPoint;

        /// <summary>
        /// Asks the source for the connection point of the outgoing interface whose IID is built
        /// below, and starts an empty sink list. It runs only while ConnectionPoint is null, so
        /// each connection cycle does one lookup.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid riid = new Guid(new byte[]
            {
                230,
                194,
                17,
                122,
                60,
                200,
                21,
                69,
                140,
                188,
                183,
                145,
                11,
                221,
                6,
                21
            });
            // FindConnectionPoint reports failure as an HRESULT that interop turns into an
            // exception, so a source without this interface makes add throw before any sink is
            // created.
            this.ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            this.EventSinkHelpers = new ArrayList();
        }

        public event IAutoIdleControlEvents_OnGoingIdleEventHandler OnGoingIdle
        {
            add
            {
                // The lock makes the lazy Init, the Advise and the list update one step with
                // respect to other add and remove calls on this provider.
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.IAutoIdleControlEvents_SinkHelper iAutoIdleControlEvents_SinkHelper = new gen.IAutoIdleControlEvents_SinkHelper();
                    int cookie;
                    // Advise registers the sink with the source and returns its cookie. The sink
                    // is listed only after Advise returns, so if Advise throws, nothing is
                    // recorded.
                    this.ConnectionPoint.Advise(iAutoIdleControlEvents_SinkHelper, out cookie);
                    iAutoIdleControlEvents_SinkHelper.m_dwCookie = cookie;
                    // Only the OnGoingIdle slot is filled, so this sink ignores OnWentIdle and
                    // OnTimerReset callbacks.
                    iAutoIdleControlEvents_SinkHelper.m_OnGoingIdleDelegate = value;
                    this.EventSinkHelpers.Add(iAutoIdleControlEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means nothing is advised, so removing a handler from a fresh or
                    // torn-down provider does nothing.
                    if (this.EventSinkHelpers != null)
                    {
                        // Count is read once, before the loop. The break after RemoveAt keeps this
                        // stale bound from indexing past the shortened list.
                        int count = this.EventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            gen.IAutoIdleControlEvents_SinkHelper iAutoIdleControlEvents_SinkHelper = (gen.IAutoIdleControlEvents_SinkHelper)this.EventSinkHelpers[i];
                            // Delegate.Equals matches the same method on the same target, so the
                            // earliest-added sink with an equal handler is chosen. A handler added
                            // twice needs two removes, and a handler never added matches nothing.
                            if (iAutoIdleControlEvents_SinkHelper.m_OnGoingIdleDelegate != null && iAutoIdleControlEvents_SinkHelper.m_OnGoingIdleDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iAutoIdleControlEvents_SinkHelper.m_dwCookie);
                                // count still holds the size before RemoveAt, so 1 means the list
                                // is now empty. With one OnGoingIdle and one OnWentIdle handler,
                                // the first removal sees 2 and keeps the connection; the second
                                // sees 1 and tears it down.
                                if (count <= 1)
                                {
                                    // Marshal.ReleaseComObject drops this wrapper's reference to
                                    // the connection point. Nulling both fields returns the
                                    // provider to its starting state, so the next add runs Init
                                    // again.
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public event IAutoIdleControlEvents_OnWentIdleEventHandler OnWentIdle
        {
            add
            {
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.IAutoIdleControlEvents_SinkHelper iAutoIdleControlEvents_SinkHelper = new gen.IAutoIdleControlEvents_SinkHelper();
                    int cookie;
                    this.ConnectionPoint.Advise(iAutoIdleControlEvents_SinkHelper, out cookie);
                    iAutoIdleControlEvents_SinkHelper.m_dwCookie = cookie;
                    // Same pattern as OnGoingIdle: a dedicated sink whose only filled slot is
                    // OnWentIdle.
                    iAutoIdleControlEvents_SinkHelper.m_OnWentIdleDelegate = value;
                    this.EventSinkHelpers.Add(iAutoIdleControlEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.EventSinkHelpers != null)
                    {
                        int count = this.EventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            gen.IAutoIdleControlEvents_SinkHelper iAutoIdleControlEvents_SinkHelper = (gen.IAutoIdleControlEvents_SinkHelper)this.EventSinkHelpers[i];
                            if (iAutoIdleControlEvents_SinkHelper.m_OnWentIdleDelegate != null && iAutoIdleControlEvents_SinkHelper.m_OnWentIdleDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iAutoIdleControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public event IAutoIdleControlEvents_OnTimerResetEventHandler OnTimerReset
        {
            add
            {
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.IAutoIdleControlEvents_SinkHelper iAutoIdleControlEvents_SinkHelper = new gen.IAutoIdleControlEvents_SinkHelper();
                    int cookie;
                    this.ConnectionPoint.Advise(iAutoIdleControlEvents_SinkHelper, out cookie);
                    iAutoIdleControlEvents_SinkHelper.m_dwCookie = cookie;
                    iAutoIdleControlEvents_SinkHelper.m_OnTimerResetDelegate = value;
                    this.EventSinkHelpers.Add(iAutoIdleControlEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.EventSinkHelpers != null)
                    {
                        int count = this.EventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            gen.IAutoIdleControlEvents_SinkHelper iAutoIdleControlEvents_SinkHelper = (gen.IAutoIdleControlEvents_SinkHelper)this.EventSinkHelpers[i];
                            // Only the OnTimerReset slot is compared, so an equal delegate added
                            // through one of the other two events is never detached here.
                            if (iAutoIdleControlEvents_SinkHelper.m_OnTimerResetDelegate != null && iAutoIdleControlEvents_SinkHelper.m_OnTimerResetDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iAutoIdleControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Casts the source to IConnectionPointContainer, so an object without that interface
        /// throws InvalidCastException here. No connection is made until the first handler is
        /// added.
        /// </summary>
        public IAutoIdleControlEvents_EventProvider(object container)
        {
            this.ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            // After the call above, SuppressFinalize keeps the runtime from running a finalizer
            // for this object later.
            GC.SuppressFinalize(this);
        }
    }
}
