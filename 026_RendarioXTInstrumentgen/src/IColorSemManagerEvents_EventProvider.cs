/*
 * Connects .NET handlers for the two IColorSemManagerEvents notifications, ActiveContextChanged
 * and ActiveEnginesChanged, to a COM source through connection points. The provider keeps the
 * source's IConnectionPointContainer and looks up the connection point on the first add. Each add
 * advises one sink helper with only that handler's slot filled, and the source then calls the
 * sink, which calls the handler with no arguments. Remove unadvises the matching sink by its
 * cookie, and removing the last listed sink releases the connection point so that a later add
 * reconnects.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Instrument.gen;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so the source reaches the sink
    /// only through IColorSemManagerEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IColorSemManagerEvents_SinkHelper : IColorSemManagerEvents
    {
        public IColorSemManagerEvents_ActiveContextChangedEventHandler m_ActiveContextChangedDelegate;
        public void ActiveContextChanged()
        {
            // A null slot means this sink was advised for ActiveEnginesChanged, and the callback
            // is dropped.
            if (m_ActiveContextChangedDelegate != null)
            {
                m_ActiveContextChangedDelegate();
            }
        }
        public IColorSemManagerEvents_ActiveEnginesChangedEventHandler m_ActiveEnginesChangedDelegate;
        public void ActiveEnginesChanged()
        {
            if (m_ActiveEnginesChangedDelegate != null)
            {
                m_ActiveEnginesChangedDelegate();
            }
        }
        /// <summary>
        /// Set from the result of Advise once the sink is connected; Unadvise needs it to detach
        /// this particular sink.
        /// </summary>
        public int m_dwCookie;

        internal IColorSemManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ActiveContextChangedDelegate = null;
            m_ActiveEnginesChangedDelegate = null;
        }
    }

    internal sealed partial class IColorSemManagerEvents_EventProvider : IColorSemManagerEvents_Event, IDisposable
    {
        private IConnectionPointContainer ConnectionPointContainer;

        /// <summary>
        /// One list serves both events, and its total size, not the count for each event, decides
        /// when the connection is torn down.
        /// </summary>
        private ArrayList EventSinkHelpers;


        private IConnectionPoint ConnectionPoint;

        /// <summary>
        /// Runs only when ConnectionPoint is null: it fetches the connection point and starts a
        /// fresh sink list for the new connection cycle.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid riid = new Guid(new byte[]
            {
                217,
                168,
                70,
                103,
                82,
                21,
                202,
                77,
                171,
                37,
                135,
                129,
                166,
                97,
                165,
                126
            });
            // The IID selects which outgoing interface's connection point the source returns. A
            // source without that interface makes this call throw, which aborts the add.
            this.ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            this.EventSinkHelpers = new ArrayList();
        }

        public event IColorSemManagerEvents_ActiveContextChangedEventHandler ActiveContextChanged
        {
            add
            {
                // The lock serializes add and remove on this provider, so two first subscribers
                // cannot both run Init.
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.IColorSemManagerEvents_SinkHelper iColorSemManagerEvents_SinkHelper = new gen.IColorSemManagerEvents_SinkHelper();
                    int cookie;
                    // If Advise throws, the lock is released and no sink is listed, so the list
                    // stays as it was.
                    this.ConnectionPoint.Advise(iColorSemManagerEvents_SinkHelper, out cookie);
                    iColorSemManagerEvents_SinkHelper.m_dwCookie = cookie;
                    iColorSemManagerEvents_SinkHelper.m_ActiveContextChangedDelegate = value;
                    this.EventSinkHelpers.Add(iColorSemManagerEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.EventSinkHelpers != null)
                    {
                        // Example: with three sinks and the match at index 1, RemoveAt shifts
                        // index 2 down to 1, and the break stops the loop before i reaches the
                        // stale bound of 3.
                        int count = this.EventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            gen.IColorSemManagerEvents_SinkHelper iColorSemManagerEvents_SinkHelper = (gen.IColorSemManagerEvents_SinkHelper)this.EventSinkHelpers[i];
                            // The first sink holding a delegate equal to value, meaning the same
                            // method and target, is removed; if none matches, nothing changes.
                            if (iColorSemManagerEvents_SinkHelper.m_ActiveContextChangedDelegate != null && iColorSemManagerEvents_SinkHelper.m_ActiveContextChangedDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iColorSemManagerEvents_SinkHelper.m_dwCookie);
                                // Because count was read before RemoveAt, a value of 1 means the
                                // sink just removed was the last one for either event.
                                if (count <= 1)
                                {
                                    // Releases the wrapper's reference and clears both fields, so
                                    // the next add finds ConnectionPoint null and calls Init.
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

        public event IColorSemManagerEvents_ActiveEnginesChangedEventHandler ActiveEnginesChanged
        {
            add
            {
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.IColorSemManagerEvents_SinkHelper iColorSemManagerEvents_SinkHelper = new gen.IColorSemManagerEvents_SinkHelper();
                    int cookie;
                    this.ConnectionPoint.Advise(iColorSemManagerEvents_SinkHelper, out cookie);
                    iColorSemManagerEvents_SinkHelper.m_dwCookie = cookie;
                    // Fills only the ActiveEnginesChanged slot, so this sink stays silent when the
                    // context changes.
                    iColorSemManagerEvents_SinkHelper.m_ActiveEnginesChangedDelegate = value;
                    this.EventSinkHelpers.Add(iColorSemManagerEvents_SinkHelper);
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
                            gen.IColorSemManagerEvents_SinkHelper iColorSemManagerEvents_SinkHelper = (gen.IColorSemManagerEvents_SinkHelper)this.EventSinkHelpers[i];
                            // Only this event's slot is compared, so removing a handler from
                            // ActiveEnginesChanged never detaches a sink added for
                            // ActiveContextChanged.
                            if (iColorSemManagerEvents_SinkHelper.m_ActiveEnginesChangedDelegate != null && iColorSemManagerEvents_SinkHelper.m_ActiveEnginesChangedDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iColorSemManagerEvents_SinkHelper.m_dwCookie);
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

        public IColorSemManagerEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException for an object that is not a connection-point
            // container. Nothing is advised until a handler is added.
            this.ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
