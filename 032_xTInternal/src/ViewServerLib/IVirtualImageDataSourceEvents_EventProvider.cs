/*
 * Serves three events, OnConnectedChanged, OnPausedImageChanged and OnPausedMementoChanged,
 * through one shared COM connection point. Each add, for any of the three events, creates its own
 * IVirtualImageDataSourceEvents_SinkHelper, with only the field for that event's handler set. It
 * advises the sink and appends it to one shared list. Each remove scans that list for the first
 * sink whose matching field equals the handler and unadvises it. Because the list mixes sinks of
 * all three events, the connection point is released only when the last sink of any kind goes.
 * Init runs lazily on the first add, and every accessor locks the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;


namespace ViewServerLib
{
    internal sealed partial class IVirtualImageDataSourceEvents_EventProvider : IVirtualImageDataSourceEvents_Event,
                                                                        IDisposable
    {
        /// <summary>
        /// Container handed to the constructor. It is held for the provider's lifetime because Init
        /// may run again after the connection point has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for all three events together; null exactly when m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all three events, so every add and remove goes through this one connection
        /// point.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Identifier of the outgoing interface, used by FindConnectionPoint to choose the
            // connection point from the container.
            Guid tmp2 = new Guid(new byte[] { 144, 249, 165, 170, 17, 93, 191, 73, 137, 51, 252, 41, 181, 167, 57, 22 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IVirtualImageDataSourceEvents_OnConnectedChangedEventHandler OnConnectedChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IVirtualImageDataSourceEvents_SinkHelper wH = new IVirtualImageDataSourceEvents_SinkHelper();
                int cookie = 0;

                // The sink is advised before its handler is set, so an early callback finds null
                // and is ignored. If Advise throws, the list and the lock are left as they were.
                m_ConnectionPoint.Advise(wH, out cookie);
                wH.m_dwCookie = cookie;
                wH.m_OnConnectedChangedDelegate = value;

                m_aEventSinkHelpers.Add(wH);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        remove
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cpCount = m_aEventSinkHelpers.Count;
                    for (int CPIndex = 0; (CPIndex < cpCount); CPIndex++)
                    {
                        IVirtualImageDataSourceEvents_SinkHelper wH = (IVirtualImageDataSourceEvents_SinkHelper)(m_aEventSinkHelpers[CPIndex]);
                        // Sinks created for the other two events have this field null, so they are
                        // skipped, and only a handler equal to value removes a sink.
                        if (((wH.m_OnConnectedChangedDelegate != null) && wH.m_OnConnectedChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(CPIndex);
                            m_ConnectionPoint.Unadvise(wH.m_dwCookie);

                            // cpCount counts sinks of all three events. With OnConnectedChanged
                            // and OnPausedImageChanged each subscribed once, removing either
                            // leaves the other, so the connection point stays open. Only when a
                            // single sink was in the list are it and the list released.
                            if ((cpCount <= 1))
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
            finally
            {
                Monitor.Exit(this);
            }
        } }

        public event IVirtualImageDataSourceEvents_OnPausedImageChangedEventHandler OnPausedImageChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IVirtualImageDataSourceEvents_SinkHelper wH = new IVirtualImageDataSourceEvents_SinkHelper();
                int cookie = 0;

                // A fresh sink per add: a handler added to two events occupies two sinks with
                // separate cookies, each removed by its own event.
                m_ConnectionPoint.Advise(wH, out cookie);
                wH.m_dwCookie = cookie;
                wH.m_OnPausedImageChangedDelegate = value;

                m_aEventSinkHelpers.Add(wH);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        remove
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cpCount = m_aEventSinkHelpers.Count;
                    for (int CPIndex = 0; (CPIndex < cpCount); CPIndex++)
                    {
                        IVirtualImageDataSourceEvents_SinkHelper wH = (IVirtualImageDataSourceEvents_SinkHelper)(m_aEventSinkHelpers[CPIndex]);
                        // Matches on the paused-image field only. If the same delegate is also
                        // subscribed to another event, that event's sink stays advised.
                        if (((wH.m_OnPausedImageChangedDelegate != null) && wH.m_OnPausedImageChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(CPIndex);
                            m_ConnectionPoint.Unadvise(wH.m_dwCookie);

                            // Same rule as the other events: the last sink overall, not the last
                            // for this event, releases the connection point and nulls both fields.
                            if ((cpCount <= 1))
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
            finally
            {
                Monitor.Exit(this);
            }
        } }

        public event IVirtualImageDataSourceEvents_OnPausedMementoChangedEventHandler OnPausedMementoChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IVirtualImageDataSourceEvents_SinkHelper wH = new IVirtualImageDataSourceEvents_SinkHelper();
                int cookie = 0;

                // The cookie is stored on the sink because Unadvise needs it when this handler is
                // removed.
                m_ConnectionPoint.Advise(wH, out cookie);
                wH.m_dwCookie = cookie;
                wH.m_OnPausedMementoChangedDelegate = value;

                m_aEventSinkHelpers.Add(wH);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        remove
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cpCount = m_aEventSinkHelpers.Count;
                    for (int CPIndex = 0; (CPIndex < cpCount); CPIndex++)
                    {
                        IVirtualImageDataSourceEvents_SinkHelper wH = (IVirtualImageDataSourceEvents_SinkHelper)(m_aEventSinkHelpers[CPIndex]);
                        // Only the first sink with an equal paused-memento handler is removed. Any
                        // duplicates stay advised until they are removed individually.
                        if (((wH.m_OnPausedMementoChangedDelegate != null) && wH.m_OnPausedMementoChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(CPIndex);
                            m_ConnectionPoint.Unadvise(wH.m_dwCookie);

                            // Nulling both fields after the release makes the next add of any of
                            // the three events call Init again.
                            if ((cpCount <= 1))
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
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Throws InvalidCastException if A_1 does not implement IConnectionPointContainer. The
        /// connection point itself is not requested until an add runs.
        /// </summary>
        public IVirtualImageDataSourceEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
        }

        public void Dispose()
        {
            // Finalize is invoked directly, and SuppressFinalize keeps the garbage collector from
            // running it again for this instance.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
