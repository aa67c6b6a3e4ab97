/*
 * Completes three event-provider classes that follow one pattern and share no state. Each one
 * forwards += and -= on its explicit interface event to its own add_ and remove_ helpers. Its
 * Finalize detaches every sink still listed and releases the connection point. Locking the
 * provider instance with Monitor serializes this teardown with other code that locks the same
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ActiveViewServerLib
{
    internal sealed partial class IActiveBeamEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // The matching Exit is in finally, so the lock is released even if Unadvise throws;
            // that exception is swallowed by the empty catch.
            Monitor.Enter(this);
            try
            {
                // When there is no connection point, the method only takes and releases the lock.
                if (m_ConnectionPoint != null)
                {
                    // Each sink helper holds the cookie returned when it was advised, and Unadvise
                    // needs that cookie to detach exactly that sink.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IActiveBeamEvents_SinkHelper helper = (IActiveBeamEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release happens only after every sink is detached; the helper list
                    // itself is not cleared.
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

        /// <summary>
        /// This is an explicit implementation, so the event is reached only through
        /// IActiveBeamEvents_Event.
        /// </summary>
        event IActiveBeamEvents_OnActiveBeamChangedEventHandler IActiveBeamEvents_Event.OnActiveBeamChanged
        {
            add { add_OnActiveBeamChanged(value); }
            remove { remove_OnActiveBeamChanged(value); }
        }
    }

    internal sealed partial class IActiveDataSourceEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the same teardown as the beam provider, for data-source sinks.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IActiveDataSourceEvents_SinkHelper helper = (IActiveDataSourceEvents_SinkHelper)m_aEventSinkHelpers[i];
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

        /// <summary>
        /// += and -= go to the provider's add_ and remove_ helpers.
        /// </summary>
        event IActiveDataSourceEvents_OnActiveDataSourceChangedEventHandler IActiveDataSourceEvents_Event.OnActiveDataSourceChanged
        {
            add { add_OnActiveDataSourceChanged(value); }
            remove { remove_OnActiveDataSourceChanged(value); }
        }
    }

    internal sealed partial class IActiveViewServerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the same teardown again, for view-server sinks.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IActiveViewServerEvents_SinkHelper helper = (IActiveViewServerEvents_SinkHelper)m_aEventSinkHelpers[i];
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

        /// <summary>
        /// This is reached only through IActiveViewServerEvents_Event, and it forwards to the
        /// helpers.
        /// </summary>
        event IActiveViewServerEvents_OnActiveViewChangedEventHandler IActiveViewServerEvents_Event.OnActiveViewChanged
        {
            add { add_OnActiveViewChanged(value); }
            remove { remove_OnActiveViewChanged(value); }
        }
    }
}
