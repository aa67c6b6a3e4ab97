/*
 * Turns COM connection-point callbacks for OnActiveViewChanged into calls to .NET handlers. Each
 * add creates, advises and stores a dedicated sink helper. Each remove unadvises and discards the
 * first helper holding an equal delegate. The connection point is fetched on demand and released
 * when its last helper is removed, and both operations hold a lock on the provider while they run.
 */
#pragma warning disable 1591

namespace ActiveViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IActiveViewServerEvents_EventProvider : IActiveViewServerEvents_Event, IDisposable
    {
        /// <summary>
        /// Null whenever no connection point is held; otherwise one sink helper per added handler.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;

        private void Init()
        {
            // The GUID picks out the outgoing event interface whose connection point is wanted.
            Guid guid = new Guid(new byte[] { 0xcd, 11, 0x9a, 0x21, 0x90, 0x2e, 0xc2, 0x49, 0xb5, 0x15, 0x9b, 0xf3, 0xc4, 0x6c, 0xc7, 0xe1 });
            IConnectionPoint ppCP = null;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnActiveViewChanged(IActiveViewServerEvents_OnActiveViewChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                // Init runs on the first add and again on any add that follows a release in
                // remove.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IActiveViewServerEvents_SinkHelper helper = new IActiveViewServerEvents_SinkHelper();
                int ppdwCookie = 0;
                // Advise hands back the cookie; the helper keeps it for the later Unadvise.
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                helper.m_OnActiveViewChangedDelegate = A_1;
                // Added only after Advise succeeded, so a thrown Advise adds no entry to the list.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Placed in finally so the lock is freed even if Init or Advise throws.
                Monitor.Exit(this);
            }
        }

        public IActiveViewServerEvents_EventProvider(object A_1)
        {
            // A source that is not an IConnectionPointContainer makes this cast throw
            // InvalidCastException.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        public void Dispose()
        {
            // Performs finalization cleanup immediately and then keeps the finalizer from
            // repeating it.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_OnActiveViewChanged(IActiveViewServerEvents_OnActiveViewChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Reading Count once is enough because the loop breaks immediately after
                    // removing an entry.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IActiveViewServerEvents_SinkHelper helper = (IActiveViewServerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Equality of delegates decides the match; an unknown handler leaves the
                        // list unchanged, and equal duplicates need one call each.
                        if ((helper.m_OnActiveViewChangedDelegate != null) && helper.m_OnActiveViewChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With count taken before RemoveAt, count <= 1 means the list is now
                            // empty, so the connection point is released and both fields are reset
                            // for a later Init.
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
