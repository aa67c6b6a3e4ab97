/*
 * Connects .NET handlers of OnIsInLegacyModeChanged to a COM connection point. Each add creates a
 * new IBeam3Events_SinkHelper, registers it with Advise and keeps it, with its handler and cookie,
 * in m_aEventSinkHelpers. Each remove finds the first sink holding an equal handler, unregisters
 * it with Unadvise and drops it. Init finds the connection point on the first add, and it is
 * released when the last sink goes, so the connection point and the list are set or null together.
 * Add and remove both lock the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;


namespace ViewServerLib
{
    internal sealed partial class IBeam3Events_EventProvider : IBeam3Events_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Interface identifier passed to FindConnectionPoint to pick the event connection
            // point out of the container given to the constructor.
            Guid tmp2 = new Guid(new byte[] {124, 208, 242, 99, 251, 26, 218, 77, 146, 86, 167, 198, 170, 232, 253, 25});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IBeam3Events_OnIsInLegacyModeChangedEventHandler OnIsInLegacyModeChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IBeam3Events_SinkHelper wH = new IBeam3Events_SinkHelper();
                int cookie = 0;

                // Advise runs before the handler is stored, so a callback arriving in that gap
                // reaches a sink whose delegate is still null and is ignored. If Advise throws,
                // nothing is added, and finally still releases the lock.
                m_ConnectionPoint.Advise(wH, out cookie);
                wH.m_dwCookie = cookie;
                wH.m_OnIsInLegacyModeChangedDelegate = value;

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
                        IBeam3Events_SinkHelper wH = (IBeam3Events_SinkHelper)(m_aEventSinkHelpers[CPIndex]);
                        // Delegate equality compares target and method. If the same handler was
                        // added twice, one remove drops only the first matching sink, and a
                        // handler that was never added changes nothing.
                        if (((wH.m_OnIsInLegacyModeChangedDelegate != null) && wH.m_OnIsInLegacyModeChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(CPIndex);
                            m_ConnectionPoint.Unadvise(wH.m_dwCookie);

                            // cpCount was read before RemoveAt, so a value of 1 means the list is
                            // now empty. Nulling both fields makes the next add call Init again.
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

        public IBeam3Events_EventProvider(object A_1)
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
