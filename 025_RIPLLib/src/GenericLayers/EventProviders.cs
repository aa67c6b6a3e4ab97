/*
 * Tears down the COM event subscriptions of seven event providers, each with the same Finalize
 * body apart from its sink helper type. Under a lock on the provider, each sink helper in
 * m_aEventSinkHelpers is unadvised from m_ConnectionPoint by its stored cookie. After that, the
 * connection point's runtime callable wrapper is released. A null connection point reduces the
 * call to taking and releasing the lock. Exceptions are caught and discarded inside the lock, and
 * the finally block releases the monitor.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace GenericLayers
{
    internal sealed partial class _IImageLUTLayerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Locking on this serializes the teardown with any other code that locks the same
            // provider instance. The matching Exit sits in finally, so the lock is released
            // whether or not the body throws.
            Monitor.Enter(this);
            try
            {
                // With no connection point there is nothing to unadvise or release, so the method
                // only enters and leaves the lock.
                if (m_ConnectionPoint != null)
                {
                    // The count is read once before the loop. With three helpers, i takes 0, 1 and
                    // 2; an empty list goes straight to the release.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Every entry must be an _IImageLUTLayerEvents_SinkHelper. Any other
                        // object makes the cast throw, and the empty catch absorbs that.
                        _IImageLUTLayerEvents_SinkHelper helper = (_IImageLUTLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The cookie tells the connection point which advised sink to drop. If
                        // this call throws, control jumps to the catch, so later helpers are not
                        // unadvised and the release below is not reached.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Comes after the loop because each Unadvise needs the connection point.
                    // Neither the field nor the helper list is reset here.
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

    internal sealed partial class _IMeasureLayerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // With no connection point, the measure layer provider only takes and releases the
                // lock.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The cast accepts only _IMeasureLayerEvents_SinkHelper entries; anything
                        // else throws into the empty catch.
                        _IMeasureLayerEvents_SinkHelper helper = (_IMeasureLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class _IZoomLayerEvents_EventProvider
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
                        // Each zoom sink is dropped by its own cookie before the shared connection
                        // point is released.
                        _IZoomLayerEvents_SinkHelper helper = (_IZoomLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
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
                // Runs after the catch has absorbed any exception, so the zoom provider does not
                // stay locked.
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IPlotLayerEvents_EventProvider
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
                        _IPlotLayerEvents_SinkHelper helper = (_IPlotLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A failure here ends the plot provider's teardown early: the remaining
                        // cookies and the release are skipped silently.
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

    internal sealed partial class _IMeasurementEvents_EventProvider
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
                        _IMeasurementEvents_SinkHelper helper = (_IMeasurementEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The measurement connection point is released only once every listed cookie
                    // has been unadvised without error.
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

    internal sealed partial class _ISelectionLayerEvents_EventProvider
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
                    // The loop bound is fixed at entry, so the selection provider's loop covers
                    // exactly the helpers present when it started.
                    for (int i = 0; i < count; i++)
                    {
                        _ISelectionLayerEvents_SinkHelper helper = (_ISelectionLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class _IExternalLayerEvents_EventProvider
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
                        _IExternalLayerEvents_SinkHelper helper = (_IExternalLayerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release stays inside the try, so an error from it is also swallowed
                    // before the lock is released.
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
