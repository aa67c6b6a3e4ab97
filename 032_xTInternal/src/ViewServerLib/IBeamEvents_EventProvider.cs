/*
 * Maps OnActiveDetectorListChanged subscriptions onto a COM connection point, with one
 * IBeamEvents_SinkHelper per added handler. The first add calls Init, which looks up the
 * connection point and creates the sink list. Every add then advises a new sink and records its
 * cookie. A remove unadvises the first sink whose handler is equal to the given one. When that
 * sink was the only one, the connection point is released and both fields return to null. All of
 * this runs under a lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;


namespace ViewServerLib
{
    internal sealed partial class IBeamEvents_EventProvider : IBeamEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Identifier of the outgoing interface whose connection point is requested from
            // m_ConnectionPointContainer.
            Guid tmp2 = new Guid(new byte[] {158, 169, 142, 139, 2, 125, 75, 64, 185, 249, 69, 144, 81, 65, 168, 3});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IBeamEvents_OnActiveDetectorListChangedEventHandler OnActiveDetectorListChanged { add
        {
            Monitor.Enter(this);
            try
            {
                // A null connection point means either no add has happened yet or the last handler
                // was removed, and in both cases the lookup has to be done again.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IBeamEvents_SinkHelper wH = new IBeamEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(wH, out cookie);
                wH.m_dwCookie = cookie;
                wH.m_OnActiveDetectorListChangedDelegate = value;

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
                        IBeamEvents_SinkHelper wH = (IBeamEvents_SinkHelper)(m_aEventSinkHelpers[CPIndex]);
                        // Only sinks whose stored delegate equals value match. With handlers A, A,
                        // B subscribed, removing A drops the first A only and leaves two sinks
                        // advised.
                        if (((wH.m_OnActiveDetectorListChangedDelegate != null) && wH.m_OnActiveDetectorListChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(CPIndex);
                            m_ConnectionPoint.Unadvise(wH.m_dwCookie);

                            // The count before removal decides this: with one sink left over,
                            // m_ConnectionPoint stays advised and is not released.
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

        public IBeamEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
