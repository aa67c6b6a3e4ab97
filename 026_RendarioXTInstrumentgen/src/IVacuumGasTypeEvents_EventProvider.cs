/*
 * Exposes the nine callbacks of the IVacuumGasTypeEvents COM interface as .NET events. The
 * provider holds the source object's connection-point container and finds the connection point
 * lazily on the first add. Each added handler gets its own IVacuumGasTypeEvents_SinkHelper, with
 * only that event's delegate set. Remove scans the shared sink list for the first sink whose
 * delegate for that event equals the handler and unadvises it by its stored cookie. When that sink
 * was the last one, remove releases the connection point. Every accessor locks on the provider
 * instance, so the list and connection point are changed only under that lock.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    internal sealed partial class IVacuumGasTypeEvents_EventProvider : IDisposable, IVacuumGasTypeEvents_Event
    {
        // Member variables
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sinks in add order; sinks for all nine events share this one list, which is why
        /// remove checks the delegate field of its own event and skips sinks whose field is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all nine events: one connection point serves every handler, and null means
        /// none are connected.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from an add accessor, under the lock, when no connection point is held. Both
        /// fields are replaced together, so a released connection point and its emptied list are
        /// never reused; if the lookup throws, neither field changes and the add fails before any
        /// sink is advised.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid riid = new Guid(new[] { (byte)0xAC, (byte)0x8A, (byte)0x29, (byte)0xC8, (byte)0xE0, (byte)0xA8, (byte)0x3B, (byte)0x42, (byte)0xA4, (byte)0x6E, (byte)0x82, (byte)0x20, (byte)0x25, (byte)0x93, (byte)0xCC, (byte)0xEB });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every add accessor in this class follows this order: connect lazily, create a fresh
        /// sink, advise it, then fill in the cookie and the one delegate. The sink is advised
        /// before its delegate is set, so a callback arriving in between finds a null delegate and
        /// the sink's stub ignores it.
        /// </summary>
        public event IVacuumGasTypeEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                // The cookie identifies this one connection; remove needs it for Unadvise, so it
                // is kept on the sink.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnValueChangedDelegate = value; 

                // Adding the same handler twice yields two sinks and two connections here, and the
                // handler then runs twice per event until it is removed twice.
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Trace with OnValueChanged handlers A and B added in that order. Removing B finds it at
        // index 1 with a captured count of 2, so B is removed and unadvised while the connection
        // point is kept for A. Removing A then captures a count of 1, so after unadvising it
        // releases the connection point and nulls both fields, leaving the provider as it was
        // before the first add.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                // Null here means nothing was ever added or the last handler has already been
                // removed, so the call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnValueChangedDelegate != null && pEventSinkHelper.m_OnValueChangedDelegate.Equals(value)) 
                        { 
                            // RemoveAt shifts later sinks down, which does not disturb the scan
                            // because the loop always breaks right after a match.
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // cEventSinkHelpers counts sinks of every event, so the connection
                            // point is kept while sinks for any event remain, not only for this
                            // one.
                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            // Releasing the runtime callable wrapper drops this provider's
                            // reference to the connection point; the fields are then nulled so the
                            // next add calls Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same add order as OnValueChanged, storing the handler in m_OnTargetValueChangedDelegate;
        /// the other stubs of this sink stay inert because their delegates are null.
        /// </summary>
        public event IVacuumGasTypeEvents_OnTargetValueChangedEventHandler OnTargetValueChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnTargetValueChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Matches only on m_OnTargetValueChangedDelegate, so sinks created for other events are
        // skipped because their field for this event is null.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnTargetValueChangedDelegate != null && pEventSinkHelper.m_OnTargetValueChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// OnFinished handlers take no arguments; the add side still creates a separate sink and
        /// connection per handler.
        /// </summary>
        public event IVacuumGasTypeEvents_OnFinishedEventHandler OnFinished { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnFinishedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Removing a handler that was never added to OnFinished scans every sink without a match
        // and leaves the list and connection point unchanged.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnFinishedDelegate != null && pEventSinkHelper.m_OnFinishedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// If this is the first handler of any event on the provider, Init runs first and creates
        /// the shared list.
        /// </summary>
        public event IVacuumGasTypeEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnControllableChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Release depends on the total sink count: removing the last OnControllableChanged handler
        // while, for example, an OnError handler remains keeps the connection point open.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnControllableChangedDelegate != null && pEventSinkHelper.m_OnControllableChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// The handler gets its own sink, and its cookie is stored so the matching remove can
        /// unadvise just that sink.
        /// </summary>
        public event IVacuumGasTypeEvents_OnAbortableChangedEventHandler OnAbortableChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnAbortableChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Delegate.Equals compares target and method, so removing with a different delegate
        // instance for the same method on the same object still matches.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnAbortableChangedDelegate != null && pEventSinkHelper.m_OnAbortableChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// The lock is held through Init and Advise, so two concurrent adds cannot both see a null
        /// connection point and call Init twice.
        /// </summary>
        public event IVacuumGasTypeEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnStateAllowedChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Removes one OnStateAllowedChanged registration; with duplicates, the earliest added one
        // goes first.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnStateAllowedChangedDelegate != null && pEventSinkHelper.m_OnStateAllowedChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Adds an OnStateDisallowedChanged handler in the same lazy-connect, advise, record-cookie
        /// order.
        /// </summary>
        public event IVacuumGasTypeEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnStateDisallowedChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // The finally block releases the lock even if Unadvise or ReleaseComObject throws.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnStateDisallowedChangedDelegate != null && pEventSinkHelper.m_OnStateDisallowedChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// The sink forwards the integer error code from the COM source to this handler unchanged.
        /// </summary>
        public event IVacuumGasTypeEvents_OnErrorEventHandler OnError { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_OnErrorDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Removes an OnError handler with the same scan, unadvise and last-sink release as the
        // other events.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_OnErrorDelegate != null && pEventSinkHelper.m_OnErrorDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// The handler is stored in m__OnSynchronizedChangedDelegate, the field the sink's
        /// _OnSynchronizedChanged stub reads.
        /// </summary>
        public event IVacuumGasTypeEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = new IVacuumGasTypeEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m__OnSynchronizedChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // If the removed sink was the only one left, the provider returns to its unconnected
        // state.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IVacuumGasTypeEvents_SinkHelper pEventSinkHelper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m__OnSynchronizedChangedDelegate != null && pEventSinkHelper.m__OnSynchronizedChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first handler is
        /// added. The cast throws InvalidCastException if pUnk does not provide
        /// IConnectionPointContainer.
        /// </summary>
        public IVacuumGasTypeEvents_EventProvider(Object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        /// <summary>
        /// Runs Finalize directly, then suppresses the GC's own finalizer call for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

    }
}
