/*
 * Holds the teardown half of seven COM event providers, one per source interface. Each provider
 * keeps the connection point it holds and a list of sink helpers, each holding the cookie to pass
 * to Unadvise. Finalize takes the provider's lock, unadvises the cookies in list order, then
 * releases the connection point's runtime callable wrapper. Despite its name, Finalize is an
 * ordinary public method, not a C# destructor, so the garbage collector does not run it; sinks
 * stay connected until something calls it. Any exception is swallowed, so a failure ends the work
 * silently.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace XTLIBLib
{
    internal sealed partial class _IElectronBeamControl3Events_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Locks on the provider object itself, so the walk cannot interleave with other code
            // that locks the same instance. Monitor.Exit in the finally releases the lock on every
            // path.
            Monitor.Enter(this);
            try
            {
                // A null connection point means there is nothing to unadvise or release, and the
                // method then only takes and drops the lock.
                if (m_ConnectionPoint != null)
                {
                    // Count is read once under the lock. The loop only reads the list and leaves
                    // every entry in place. With three helpers, i runs 0, 1, 2 and three Unadvise
                    // calls are made.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Entries come back from the list as a wider type, so each one is cast. An
                        // entry of another type throws InvalidCastException, which the catch below
                        // absorbs.
                        _IElectronBeamControl3Events_SinkHelper helper = (_IElectronBeamControl3Events_SinkHelper)m_aEventSinkHelpers[i];
                        // If Unadvise throws, as interop does for a failing HRESULT, the loop ends
                        // at that helper. The later cookies stay advised and the release below is
                        // skipped.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Decrements the wrapper's reference count. The field keeps pointing at the
                    // released wrapper afterwards.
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

    internal sealed partial class _IElectronBeamControl4Events_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same sequence as the ElectronBeamControl3 provider, but walking
            // _IElectronBeamControl4Events_SinkHelper entries.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IElectronBeamControl4Events_SinkHelper helper = (_IElectronBeamControl4Events_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Reached only if every Unadvise above returned without throwing.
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

    internal sealed partial class _IConsoleControlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IConsoleControlEvents_SinkHelper helper = (_IConsoleControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each cookie is passed back to the same connection point that issued it.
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

    internal sealed partial class _IScanControlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IScanControlEvents_SinkHelper helper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // As in the other providers, the list is not cleared, so its helpers keep
                    // their cookies after teardown.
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

    internal sealed partial class _IVacSystemControlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IVacSystemControlEvents_SinkHelper helper = (_IVacSystemControlEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class _ICCDChannelEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The cast must match the CCDChannel sink helper type, or the catch ends
                        // teardown here.
                        _ICCDChannelEvents_SinkHelper helper = (_ICCDChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class _IStageControl2Events_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IStageControl2Events_SinkHelper helper = (_IStageControl2Events_SinkHelper)m_aEventSinkHelpers[i];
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
                // Releases the lock even when the empty catch has swallowed an exception.
                Monitor.Exit(this);
            }
        }
    }
}
