/*
 * Tears down the COM event connections held by a set of event provider classes, one for each event
 * interface, all with the same Finalize body. Each provider holds a connection point and a list of
 * sink helpers. Finalize walks that list, unadvises each helper by the cookie stored in its
 * m_dwCookie, and then releases the connection point's runtime callable wrapper. The whole
 * teardown runs under a lock on the provider instance, and any exception inside it is swallowed,
 * so the call never throws to its caller. The last four providers reach the connection point and
 * the list through ConnectionPoint and EventSinkHelpers instead of the m_-prefixed fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Rendario.XT.Instrument.gen
{
    internal sealed partial class IColorSemEDSControlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Locks the provider object itself, so this teardown can't interleave with other code
            // that locks the same instance. Monitor.Enter sits before the try, so the Exit in
            // finally runs only once the lock is actually held.
            Monitor.Enter(this);
            try
            {
                // With no connection point there is nothing to unadvise or release, and the method
                // only takes and drops the lock.
                if (m_ConnectionPoint != null)
                {
                    // The count is read once before the loop, and the loop removes no entries, so
                    // indices 0 to count-1 stay valid throughout. With an empty list the loop is
                    // skipped and only the release runs.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The cast expects every entry to be this provider's sink helper. Any
                        // other object throws InvalidCastException, which the empty catch
                        // swallows, ending the teardown at that entry.
                        IColorSemEDSControlEvents_SinkHelper helper = (IColorSemEDSControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Unadvise tells the source to stop calling the helper identified by this
                        // cookie. If it throws, the catch ends the teardown here, leaving the
                        // later helpers and the release untouched.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes after the loop because Unadvise needs the live connection
                    // point. ReleaseComObject drops this wrapper's reference to the COM object.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Reached on both the normal path and the swallowed-exception path, so the lock is
                // always given back.
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IElementMapColoringModeConfigEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // Same teardown as the color SEM EDS provider, here for element map coloring mode
                // config sinks; it does nothing beyond locking when no connection point is held.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElementMapColoringModeConfigEvents_SinkHelper helper = (IElementMapColoringModeConfigEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Runs only when every helper in the list was unadvised without an exception.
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

    internal sealed partial class IVacuumEBVRequestStateControlEvents_EventProvider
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
                        // Entries must be IVacuumEBVRequestStateControlEvents_SinkHelper
                        // instances, the type whose m_dwCookie field is declared in the sink
                        // helpers file.
                        IVacuumEBVRequestStateControlEvents_SinkHelper helper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // One release per provider, whatever the number of helpers, including zero.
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

    internal sealed partial class IVacuumGasTypeEvents_EventProvider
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
                        IVacuumGasTypeEvents_SinkHelper helper = (IVacuumGasTypeEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: with three helpers holding cookies 10, 11 and 12, Unadvise is
                        // called with 10, then 11, then 12, in list order, and the single release
                        // follows.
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

    internal sealed partial class IEDSDataSourceEvents_EventProvider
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
                        IEDSDataSourceEvents_SinkHelper helper = (IEDSDataSourceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // After this call the EDS data source stops calling this helper's
                        // SpectrumChanged, StateChanged and OnReset.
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

    internal sealed partial class IElementQuantificationColoringModeConfigEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // Same guard as the other providers. The element quantification coloring mode
                // config provider's teardown is skipped as a whole when no connection point is
                // held.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IElementQuantificationColoringModeConfigEvents_SinkHelper helper = (IElementQuantificationColoringModeConfigEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A failing Unadvise for one helper stops the loop. Helpers after it in
                        // the list are not unadvised in this call.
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

    internal sealed partial class ILiveEdsSourceEvents_EventProvider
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
                        ILiveEdsSourceEvents_SinkHelper helper = (ILiveEdsSourceEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each helper's own cookie is used, so helpers added for different
                        // handlers are disconnected one by one.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releasing the wrapper ends this provider's use of the connection point for
                    // live EDS source events.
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

    internal sealed partial class IAutoIdleControlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // From here on the providers go through the ConnectionPoint and EventSinkHelpers
                // members rather than the m_ fields; the steps and their order are unchanged.
                if (ConnectionPoint != null)
                {
                    int count = EventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IAutoIdleControlEvents_SinkHelper helper = (IAutoIdleControlEvents_SinkHelper)EventSinkHelpers[i];
                        // The cookie read from the helper must be the one the connection point
                        // issued for it, or Unadvise fails and the catch ends the teardown.
                        ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(ConnectionPoint);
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

    internal sealed partial class IColorSemManagerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // Same early exit as above when the color SEM manager provider holds no connection
                // point.
                if (ConnectionPoint != null)
                {
                    int count = EventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IColorSemManagerEvents_SinkHelper helper = (IColorSemManagerEvents_SinkHelper)EventSinkHelpers[i];
                        ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Reached only after every listed helper has been unadvised.
                    Marshal.ReleaseComObject(ConnectionPoint);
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

    internal sealed partial class IElementQuantificationColoringModeEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (ConnectionPoint != null)
                {
                    int count = EventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Casts to the helper type whose slots are SettingsChanged and
                        // ActualElementPhaseToColorMappingChanged.
                        IElementQuantificationColoringModeEvents_SinkHelper helper = (IElementQuantificationColoringModeEvents_SinkHelper)EventSinkHelpers[i];
                        ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(ConnectionPoint);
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

    internal sealed partial class ISlicerAxisEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // The slicer axis provider follows the same order: check the connection point,
                // unadvise every helper, then release.
                if (ConnectionPoint != null)
                {
                    int count = EventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        ISlicerAxisEvents_SinkHelper helper = (ISlicerAxisEvents_SinkHelper)EventSinkHelpers[i];
                        ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released once, after the loop, since each Unadvise above still calls through
                    // this wrapper.
                    Marshal.ReleaseComObject(ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Frees the lock taken at entry whether or not an exception was swallowed.
                Monitor.Exit(this);
            }
        }
    }
}
