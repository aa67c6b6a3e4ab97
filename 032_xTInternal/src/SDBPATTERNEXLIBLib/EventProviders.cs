/*
 * Holds the teardown step of the five event providers that connect .NET event subscriptions to COM
 * connection points. Each provider keeps its connection point in m_ConnectionPoint and its sink
 * helpers in m_aEventSinkHelpers, and each helper holds the m_dwCookie it was advised with.
 * Finalize walks that list, unadvises every cookie, then releases the connection point. The five
 * methods are identical apart from the helper type their entries are cast to.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace SDBPATTERNEXLIBLib
{
    internal sealed partial class IPatternCircleExEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Locks on the provider object itself, so teardown cannot interleave with any other
            // code that locks the same object while it touches the sink list.
            Monitor.Enter(this);
            try
            {
                // A null connection point means nothing was ever advised, so there is nothing to
                // unadvise or release, and the method just unlocks.
                if (m_ConnectionPoint != null)
                {
                    // The count is read once before the loop. With an empty list the loop is
                    // skipped and the connection point is still released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Each entry is cast to the circle sink helper. An entry of any other type
                        // throws, and the catch below absorbs it.
                        IPatternCircleExEvents_SinkHelper helper = (IPatternCircleExEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // This must run before the release below, because it is a call on the very
                        // connection point that ReleaseComObject then gives up.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference to the COM connection point once all
                    // cookies are unadvised.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path, so the lock taken at the start is always released.
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IPatternPolygonExEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same teardown as the circle provider, with entries cast to the polygon sink helper.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPatternPolygonExEvents_SinkHelper helper = (IPatternPolygonExEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IPatternRegularCrossSectionExEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same teardown, with entries cast to the regular cross section sink helper.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPatternRegularCrossSectionExEvents_SinkHelper helper = (IPatternRegularCrossSectionExEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IPatterningSettingsExEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same teardown, for the sinks of the patterning settings events.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPatterningSettingsExEvents_SinkHelper helper = (IPatterningSettingsExEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IPatternLineExEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Same teardown, with entries cast to the line sink helper.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPatternLineExEvents_SinkHelper helper = (IPatternLineExEvents_SinkHelper)m_aEventSinkHelpers[i];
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
