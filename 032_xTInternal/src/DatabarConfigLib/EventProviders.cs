/*
 * Tears down the configurator and user memento event providers. Under the provider's monitor, each
 * registered sink is unadvised by its cookie, then the connection point is released. The two
 * methods are identical apart from the sink type they cast to.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace DatabarConfigLib
{
    internal sealed partial class IConfiguratorEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Taken before the try, so the Exit in finally runs only once the lock is held.
            Monitor.Enter(this);
            try
            {
                // When null, the method does nothing inside the lock.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IConfiguratorEvents_SinkHelper helper = (IConfiguratorEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Any exception here ends the loop, skips the remaining sinks and the
                        // release, and is discarded by the empty catch.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes after every cookie is unadvised, because Unadvise needs
                    // the connection point.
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

    internal sealed partial class IUserMementoEvents_EventProvider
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
                        IUserMementoEvents_SinkHelper helper = (IUserMementoEvents_SinkHelper)m_aEventSinkHelpers[i];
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
