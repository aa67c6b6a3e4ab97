/*
 * Subscribes .NET handlers of OnActiveDetectorChanged to a COM connection point through
 * per-handler IDetectorModeEvents_SinkHelper objects. On the first add, Init obtains the
 * connection point from the container and creates the sink list. Every add then advises one new
 * sink and stores its cookie and handler. Remove unadvises and drops the first sink with an equal
 * handler. Once the final sink is removed, the connection point is released, so it is only held
 * while at least one handler is subscribed. Add and remove share one lock on the provider
 * instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;


namespace ViewServerLib
{
    internal sealed partial class IDetectorModeEvents_EventProvider : IDetectorModeEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Interface identifier passed to FindConnectionPoint to find the event connection
            // point in the container.
            Guid tmp2 = new Guid(new byte[] {6, 4, 253, 47, 173, 213, 73, 77, 177, 157, 86, 119, 85, 107, 34, 123});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IDetectorModeEvents_OnActiveDetectorChangedEventHandler OnActiveDetectorChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IDetectorModeEvents_SinkHelper wH = new IDetectorModeEvents_SinkHelper();
                int cookie = 0;

                // The cookie from Advise is stored on the sink because it is the only handle
                // Unadvise accepts later. If Advise throws, the sink is dropped and finally
                // releases the lock.
                m_ConnectionPoint.Advise(wH, out cookie);
                wH.m_dwCookie = cookie;
                wH.m_OnActiveDetectorChangedDelegate = value;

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
                        IDetectorModeEvents_SinkHelper wH = (IDetectorModeEvents_SinkHelper)(m_aEventSinkHelpers[CPIndex]);
                        // A sink matches only when its delegate is non-null and equal in target
                        // and method to value. A value that was never added leaves everything
                        // untouched.
                        if (((wH.m_OnActiveDetectorChangedDelegate != null) && wH.m_OnActiveDetectorChangedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(CPIndex);
                            m_ConnectionPoint.Unadvise(wH.m_dwCookie);

                            // cpCount holds the pre-removal count, so 1 means this was the last
                            // sink. m_ConnectionPoint is released and both fields are nulled, and
                            // the next add runs Init again.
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
        /// Keeps only the container. Casting an object that lacks IConnectionPointContainer throws
        /// InvalidCastException here.
        /// </summary>
        public IDetectorModeEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
        }

        public void Dispose()
        {
            // Finalize is called directly, and SuppressFinalize then stops the garbage collector
            // from running it a second time.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
