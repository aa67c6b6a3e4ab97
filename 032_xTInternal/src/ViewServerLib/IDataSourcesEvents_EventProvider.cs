/*
 * Routes OnItemRemoved notifications from a COM connection point to .NET handlers. Each added
 * handler gets its own IDataSourcesEvents_SinkHelper, which is advised separately and kept with
 * its cookie in m_aEventSinkHelpers. Removal matches by delegate equality, unadvises the first
 * match, and releases the connection point once no sinks remain. The connection point is looked up
 * lazily on the first add. Add and remove lock on the provider instance, so they never interleave
 * with each other.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;


namespace ViewServerLib
{
    internal sealed partial class IDataSourcesEvents_EventProvider : IDataSourcesEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Identifier of the event interface, used only to select the connection point from the
            // container.
            Guid tmp2 = new Guid(new byte[] {187, 164, 85, 2, 93, 244, 148, 72, 185, 183, 30, 199, 196, 64, 208, 121});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IDataSourcesEvents_OnItemRemovedEventHandler OnItemRemoved { add
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IDataSourcesEvents_SinkHelper wH = new IDataSourcesEvents_SinkHelper();
                int cookie = 0;

                // The sink is advised before its handler is set, and a callback in between is
                // ignored by the sink's null check. A failed Advise leaves the list unchanged.
                m_ConnectionPoint.Advise(wH, out cookie);
                wH.m_dwCookie = cookie;
                wH.m_OnItemRemovedDelegate = value;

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
                    // The loop bound is the count read before any removal, and the break right
                    // after RemoveAt keeps the shifted list from being indexed past its end.
                    int cpCount = m_aEventSinkHelpers.Count;
                    for (int CPIndex = 0; (CPIndex < cpCount); CPIndex++)
                    {
                        IDataSourcesEvents_SinkHelper wH = (IDataSourcesEvents_SinkHelper)(m_aEventSinkHelpers[CPIndex]);
                        if (((wH.m_OnItemRemovedDelegate != null) && wH.m_OnItemRemovedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(CPIndex);
                            m_ConnectionPoint.Unadvise(wH.m_dwCookie);

                            // With a single sink before RemoveAt, the list is empty now. The
                            // connection point is released and both fields are nulled so that a
                            // later add starts over through Init.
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

        public IDataSourcesEvents_EventProvider(object A_1)
        {
            // The cast throws InvalidCastException when A_1 does not implement
            // IConnectionPointContainer. No connection point is requested until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
