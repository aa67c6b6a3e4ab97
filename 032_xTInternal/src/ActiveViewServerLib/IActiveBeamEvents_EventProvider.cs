/*
 * Connects .NET handlers for OnActiveBeamChanged to a COM source through one of its connection
 * points. Each added handler gets its own sink helper, which is advised on the connection point
 * and kept in a list. Removing a handler unadvises the first helper whose delegate equals it and
 * drops that helper from the list. The connection point is fetched on the first add and released
 * when the last helper goes, so a later add fetches it again; add and remove both lock on this
 * instance.
 */
#pragma warning disable 1591

namespace ActiveViewServerLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IActiveBeamEvents_EventProvider : IActiveBeamEvents_Event, IDisposable
    {
        /// <summary>
        /// One sink helper per successful add, each carrying its own cookie; null until Init runs
        /// and null again after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set by the constructor and not cleared by the code here, so Init can request the
        /// connection point again after a release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        private void Init()
        {
            // The GUID names the outgoing event interface whose connection point is requested from
            // the container.
            Guid guid = new Guid(new byte[] { 0xd3, 0x81, 0x85, 0, 12, 0x2e, 0x8d, 0x47, 0xb2, 0x12, 0xd3, 230, 0x36, 100, 0xd0, 0xba });
            IConnectionPoint ppCP = null;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnActiveBeamChanged(IActiveBeamEvents_OnActiveBeamChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IActiveBeamEvents_SinkHelper helper = new IActiveBeamEvents_SinkHelper();
                int ppdwCookie = 0;
                // Advise returns the cookie that identifies this sink at the source; remove needs
                // it later for Unadvise.
                this.m_ConnectionPoint.Advise(helper, out ppdwCookie);
                helper.m_dwCookie = ppdwCookie;
                helper.m_OnActiveBeamChangedDelegate = A_1;
                // The helper is listed only after Advise returned, so an Advise that throws leaves
                // no entry behind.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exiting in finally keeps an exception from Init or Advise from leaving the
                // instance locked.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The source object must implement IConnectionPointContainer, or this cast throws
        /// InvalidCastException.
        /// </summary>
        public IActiveBeamEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        public void Dispose()
        {
            // Runs the finalization cleanup now, then suppresses the finalizer so that cleanup is
            // not run a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_OnActiveBeamChanged(IActiveBeamEvents_OnActiveBeamChangedEventHandler A_1)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once, which holds up because the loop breaks right after its
                    // single RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IActiveBeamEvents_SinkHelper helper = (IActiveBeamEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Matching is by delegate equality, so one call removes only the first of
                        // several equal registrations, and a handler that was never added changes
                        // nothing.
                        if ((helper.m_OnActiveBeamChangedDelegate != null) && helper.m_OnActiveBeamChangedDelegate.Equals(A_1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty; with one handler added, count is 1 and the connection
                            // point is released here.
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
