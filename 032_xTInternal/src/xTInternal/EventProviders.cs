/*
 * Ends the COM event subscriptions held by seven event provider classes. Each provider keeps a
 * connection point and a list of sink helpers, and each helper carries the cookie from its Advise
 * call. Finalize takes a lock on the provider, unadvises every cookie in list order and then
 * releases the connection point's runtime callable wrapper. The seven methods run the same steps
 * and differ only in the sink helper type they cast to. Exceptions inside the locked block are
 * absorbed, so a failed unadvise does not escape from disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace xTInternal
{
    internal sealed partial class IMdlGISArrayEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Locks the provider object itself, so other code that locks the same object waits
            // until unadvising has finished.
            Monitor.Enter(this);
            try
            {
                // Null means no connection point was obtained, so there is nothing to unadvise or
                // release.
                if (m_ConnectionPoint != null)
                {
                    // The count is read once and the loop indexes from 0 to count minus one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The list holds untyped entries, so each one is cast back to this
                        // provider's sink helper type.
                        IMdlGISArrayEvents_SinkHelper helper = (IMdlGISArrayEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The cookie identifies this one subscription on the connection point. If
                        // Unadvise throws, the catch ends the loop, and the later sinks and the
                        // release are skipped for that call.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Drops the wrapper's reference to the connection point now, instead of
                    // waiting for garbage collection.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when an exception was absorbed, so the lock is always released.
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IBhvPatternParametersEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same locking as the GIS array provider, so concurrent users of this provider wait
            // for cleanup.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The cast must match the helpers this provider stores. A mismatch throws
                        // and is absorbed by the catch.
                        IBhvPatternParametersEvents_SinkHelper helper = (IBhvPatternParametersEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IMdlTempStateMachineEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // The state machine provider can hold many sinks, because it serves twenty-six events.
            // All of them are unadvised here in list order.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMdlTempStateMachineEvents_SinkHelper helper = (IMdlTempStateMachineEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after the loop, because Unadvise needs the live connection
                    // point.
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

    internal sealed partial class IMdlTempControllerBaseEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same steps for the controller base events, under this provider's own lock.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IMdlTempControllerBaseEvents_SinkHelper helper = (IMdlTempControllerBaseEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IBhvMicroscopeStateEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Cleanup for the single microscope state event. Its list may hold several helpers if
            // handlers were added several times.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBhvMicroscopeStateEvents_SinkHelper helper = (IBhvMicroscopeStateEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IBhvUserManagerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Cleanup for the user manager's EvYourEvent, which is kept apart from the state
            // manager provider's event of the same name.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBhvUserManagerEvents_SinkHelper helper = (IBhvUserManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IBhvStateManagerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same steps for the state manager provider. Its lock and sink list are separate from
            // the user manager's.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IBhvStateManagerEvents_SinkHelper helper = (IBhvStateManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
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
