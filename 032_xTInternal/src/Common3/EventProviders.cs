/*
 * Gives each event provider a teardown step that disconnects its event sinks from the COM
 * connection point and then lets go of that connection point. Every class has the same shape.
 * m_ConnectionPoint holds the connection point, and m_aEventSinkHelpers is an indexed collection
 * of sink helpers, each carrying in m_dwCookie the cookie that Unadvise takes. Each method holds a
 * lock on the provider instance, disconnects the helpers in collection order, calls
 * Marshal.ReleaseComObject on the connection point, and drops any exception. Each provider is the
 * type named by one event interface's ComEventInterface attribute, so it tears down the
 * subscriptions of that one interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Common3
{
    internal sealed partial class IRendarioByteVectorControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Enter comes before the try so the finally only exits a lock this call actually took.
            // If Enter sat inside the try and threw, Exit would run on an unheld monitor and throw
            // SynchronizationLockException.
            Monitor.Enter(this);
            try
            {
                // A null connection point means there is nothing to disconnect. The method then
                // only takes and releases the lock.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioByteVectorControlItemCPEvents_SinkHelper helper = (IRendarioByteVectorControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Unadvise finds the connection by its cookie, so each helper's m_dwCookie
                        // must be the cookie its connection was made with. The first exception
                        // here sends control to the catch and ends the method.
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

    internal sealed partial class IRendarioFloatVectorControlItem3FCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // The lock is on the provider instance itself, so this teardown never runs at the same
            // time as other code that locks the same provider.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // Count is read once before the loop. With three helpers, the loop disconnects
                    // indices 0, 1 and 2 in that order, and nothing inside the loop changes the
                    // collection.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioFloatVectorControlItem3FCLEvents_SinkHelper helper = (IRendarioFloatVectorControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes after the loop because every Unadvise goes through
                    // m_ConnectionPoint. Releasing first would leave those calls on an RCW that
                    // can no longer reach its COM object.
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

    internal sealed partial class IRendarioFloatVectorControlItemCPEvents_EventProvider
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
                    // With zero helpers the loop is skipped, but the connection point is still
                    // released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Every element is cast to this provider's own sink helper type. An
                        // element of another type throws InvalidCastException, which the catch
                        // swallows, so later sinks stay connected and the connection point is not
                        // released.
                        IRendarioFloatVectorControlItemCPEvents_SinkHelper helper = (IRendarioFloatVectorControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioIntegerVectorControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // This is the provider named by IRendarioIntegerVectorControlItemCPEvents_Event.
                // The runtime routes subscriptions to its OnValueChanged, OnControllableChanged
                // and OnLimitsChanged events here.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioIntegerVectorControlItemCPEvents_SinkHelper helper = (IRendarioIntegerVectorControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject lowers the RCW's reference count, but m_ConnectionPoint
                    // keeps its value afterwards. A second call of this method takes the non-null
                    // branch again and reaches the released object, and any exception raised there
                    // is swallowed.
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

    internal sealed partial class IRendarioStringControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider that IRendarioStringControlItemCPEvents_Event names, so handler
            // additions for string-item OnValueChanged and OnControllableChanged are routed to
            // this type.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioStringControlItemCPEvents_SinkHelper helper = (IRendarioStringControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // m_aEventSinkHelpers is not emptied. After this method the helpers stay
                        // in the collection even though their connections are gone.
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
                // Exit runs on every path, including after a swallowed exception, so a lock taken
                // by Enter is always released.
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class IRendarioVariantControlItem3FCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for IRendarioVariantControlItem3FCLEvents_Event, whose three
            // events all use two-int handlers.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioVariantControlItem3FCLEvents_SinkHelper helper = (IRendarioVariantControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // This release is reached only when every Unadvise returned normally. The
                    // first exception in the loop jumps straight to the catch and skips it.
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

    internal sealed partial class IRendarioVariantControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the variant CP value, controllable and limits events. Its
            // teardown touches only its own fields, so the variant FCL provider's sinks are
            // unaffected.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The element at index i has its own cookie, which is used for that
                        // connection's Unadvise.
                        IRendarioVariantControlItemCPEvents_SinkHelper helper = (IRendarioVariantControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioIntegerVectorControlItem3FCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider named by IRendarioIntegerVectorControlItem3FCLEvents_Event for
            // its value, controllable and limits events.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper helper = (IRendarioIntegerVectorControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioStateControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the state CP events, the only set with
            // OnStateStatusChanged. The lock, loop, release and swallow steps match the other
            // providers.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioStateControlItemCPEvents_SinkHelper helper = (IRendarioStateControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the general control-item CP events that float CP items
            // inherit, covering OnSensitivityChanged as well as value, controllable and limits
            // changes.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioControlItemCPEvents_SinkHelper helper = (IRendarioControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioBooleanControlItem3FCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the boolean FCL events, which cover value and controllable
            // changes only.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioBooleanControlItem3FCLEvents_SinkHelper helper = (IRendarioBooleanControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioBooleanControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the boolean CP events. It is a separate instance from the
            // boolean FCL provider, so tearing down one leaves the other's sinks connected.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioBooleanControlItemCPEvents_SinkHelper helper = (IRendarioBooleanControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioIntegerControlItem3FCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the integer FCL events inherited by
            // CoRendarioIntegerControlItemFCL.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioIntegerControlItem3FCLEvents_SinkHelper helper = (IRendarioIntegerControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioInstrumentActionCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the instrument action events OnProgress,
            // OnControllableChanged and OnExecutingChanged.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioInstrumentActionCPEvents_SinkHelper helper = (IRendarioInstrumentActionCPEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioControlItemFCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the FCL form of the general control-item events inherited
            // by float FCL items.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioControlItemFCLEvents_SinkHelper helper = (IRendarioControlItemFCLEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioObjectListControlItemCPEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the object-list CP events, the parameterless OnListChanged
            // and the one-int OnControllableChanged.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioObjectListControlItemCPEvents_SinkHelper helper = (IRendarioObjectListControlItemCPEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioStringControlItem3FCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the string FCL events, whose handlers both take two ints.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioStringControlItem3FCLEvents_SinkHelper helper = (IRendarioStringControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[i];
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

    internal sealed partial class IRendarioByteVectorControlItem3FCLEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // This is the provider for the byte-vector FCL events. It is kept apart from the
            // byte-vector CP provider, so each variant's subscriptions are torn down only by its
            // own provider.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IRendarioByteVectorControlItem3FCLEvents_SinkHelper helper = (IRendarioByteVectorControlItem3FCLEvents_SinkHelper)m_aEventSinkHelpers[i];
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
