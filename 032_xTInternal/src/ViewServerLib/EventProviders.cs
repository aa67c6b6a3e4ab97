/*
 * Tears down the COM event connections of six event providers, each following the same steps. A
 * provider holds a connection point and a list of sink helpers, each carrying the cookie that
 * identifies its registration on that point. Finalize walks the list, unadvises each cookie, and
 * then releases the connection point. All of it runs under a lock on the provider object and
 * swallows any exception, so a failing teardown neither throws nor leaves the lock held.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ViewServerLib
{
    internal sealed partial class IBeam3Events_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Locks on the provider instance itself, so any other code locking this object while
            // changing the sink list or connection point waits until teardown ends. Enter sits
            // outside try, so Exit only runs once the lock is held.
            Monitor.Enter(this);
            try
            {
                // With no connection point there is nothing to unadvise or release, and the method
                // only takes and frees the lock.
                if (m_ConnectionPoint != null)
                {
                    // Count is read once. With three helpers, indices 0, 1 and 2 are unadvised in
                    // that order, and the connection point is released once after that.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Every element must be an IBeam3Events_SinkHelper. Any other object
                        // throws InvalidCastException, which the empty catch absorbs, ending the
                        // loop and skipping the release.
                        IBeam3Events_SinkHelper helper = (IBeam3Events_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after all Unadvise calls, since each of them goes through this
                    // same connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Exit in finally frees the lock whether the steps above finished or an exception
                // was swallowed.
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IBeamEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same sequence as IBeam3Events_EventProvider.Finalize, with IBeamEvents_SinkHelper as
            // the list element type.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBeamEvents_SinkHelper helper = (IBeamEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IDataSourcesEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same lock, unadvise and release sequence, here with IDataSourcesEvents_SinkHelper
            // elements.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDataSourcesEvents_SinkHelper helper = (IDataSourcesEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IDetectorModeEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same teardown sequence, casting each list element to IDetectorModeEvents_SinkHelper.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDetectorModeEvents_SinkHelper helper = (IDetectorModeEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IDualBeamDataSourceEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same teardown sequence, casting each list element to
            // IDualBeamDataSourceEvents_SinkHelper.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IDualBeamDataSourceEvents_SinkHelper helper = (IDualBeamDataSourceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IVirtualImageDataSourceEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same teardown sequence; one pass unadvises the sinks of all three virtual-image
            // events, since they share this list.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IVirtualImageDataSourceEvents_SinkHelper helper = (IVirtualImageDataSourceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
