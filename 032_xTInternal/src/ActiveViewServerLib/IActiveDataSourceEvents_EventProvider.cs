/*
 * Lets .NET code subscribe to OnActiveDataSourceChanged on a COM object that exposes connection
 * points. Every add creates a separate sink helper, advises it and records it in a list together
 * with its cookie. Remove finds the first helper holding an equal delegate, takes it out of the
 * list and unadvises it. The connection point is obtained lazily and released once no helper
 * remains; all of this happens under a lock on the provider.
 */
#pragma warning disable 1591

namespace ActiveViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IActiveDataSourceEvents_EventProvider : IActiveDataSourceEvents_Event, IDisposable
    {
        /// <summary>
        /// Null before the first add and after the last removal; otherwise it holds one helper per
        /// registered handler.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;

        private void Init()
        {
            // The GUID selects which outgoing interface's connection point the container returns.
            Guid guid = new Guid(new byte[] { 0x53, 0xb5, 0xfb, 0x55, 0x89, 0xd0, 0x22, 0x44, 0xad, 0xf8, 150, 0xf2, 210, 0x75, 0xc0, 190 });
            IConnectionPoint ppCP = null;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnActiveDataSourceChanged(IActiveDataSourceEvents_OnActiveDataSourceChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                // True on first use and also after a removal released the connection point, so
                // Init can run more than once.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IActiveDataSourceEvents_SinkHelper helper = new IActiveDataSourceEvents_SinkHelper();
                int ppdwCookie = 0;
                // The cookie returned here is the only handle Unadvise accepts later, so it is
                // stored on the helper.
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                helper.m_OnActiveDataSourceChangedDelegate = A_1;
                // Listing happens after Advise, so a failing Advise does not leave a helper that
                // remove would try to unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Released in finally so a failing Init or Advise does not keep the monitor held.
                Monitor.Exit(this);
            }
        }

        public IActiveDataSourceEvents_EventProvider(object A_1)
        {
            // Throws InvalidCastException if the object passed in does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        public void Dispose()
        {
            // Invokes the finalization cleanup directly and then suppresses the finalizer to avoid
            // a second run.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_OnActiveDataSourceChanged(IActiveDataSourceEvents_OnActiveDataSourceChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The bound is captured once; the loop exits right after RemoveAt, so the
                    // shrunken list is never indexed with it.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IActiveDataSourceEvents_SinkHelper helper = (IActiveDataSourceEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only the first helper whose delegate equals the argument is removed; an
                        // unknown handler leaves the list untouched.
                        if ((helper.m_OnActiveDataSourceChangedDelegate != null) && helper.m_OnActiveDataSourceChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count still holds the size before RemoveAt, so count <= 1 means this
                            // was the last helper; that case releases the connection point and
                            // clears both fields so the next add starts over.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }
    }
}

#pragma warning restore 1591
