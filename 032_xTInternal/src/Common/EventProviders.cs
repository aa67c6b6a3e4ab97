/*
 * Tears down COM event subscriptions for three event providers and forwards their interface
 * events. Each Finalize takes the provider's monitor and unadvises every sink helper in
 * m_aEventSinkHelpers by its cookie. It then releases the connection point's runtime wrapper and
 * swallows any exception, so teardown never throws. The explicit event implementations route +=
 * and -= made through an _Event interface to the class's add_ and remove_ methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Common
{
    internal sealed partial class IParameterBooleanEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Locking on the provider itself serializes teardown with any other code that locks
            // the same object. Enter sits before try, so Exit runs only once the lock is held.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // The count is read once. With three sinks, the loop unadvises the cookies at
                    // indices 0, 1 and 2 and leaves the list itself untouched.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IParameterBooleanEvents_SinkHelper helper = (IParameterBooleanEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // If any Unadvise throws, the loop stops, later sinks stay advised,
                        // ReleaseComObject is skipped, and the empty catch hides the error.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // This decrements the runtime callable wrapper's reference count; the field
                    // still points at the wrapper afterwards.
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
        /// This is an explicit implementation, so only a reference typed as
        /// IParameterBooleanEvents_Event reaches these accessors.
        /// </summary>
        event IParameterBooleanEvents_OnAccessibleChangedEventHandler IParameterBooleanEvents_Event.OnAccessibleChanged
        {
            add { add_OnAccessibleChanged(value); }
            remove { remove_OnAccessibleChanged(value); }
        }

        event IParameterBooleanEvents_OnValueChangedEventHandler IParameterBooleanEvents_Event.OnValueChanged
        {
            add { add_OnValueChanged(value); }
            remove { remove_OnValueChanged(value); }
        }
    }

    internal sealed partial class IParameterIntegerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still registered and releases the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            // Runs the same teardown as the Boolean provider, with each list entry cast to
            // IParameterIntegerEvents_SinkHelper.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IParameterIntegerEvents_SinkHelper helper = (IParameterIntegerEvents_SinkHelper)m_aEventSinkHelpers[i];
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
        /// Each of the three events forwards to its own add_ and remove_ pair.
        /// </summary>
        event IParameterIntegerEvents_OnAccessibleChangedEventHandler IParameterIntegerEvents_Event.OnAccessibleChanged
        {
            add { add_OnAccessibleChanged(value); }
            remove { remove_OnAccessibleChanged(value); }
        }

        event IParameterIntegerEvents_OnLimitsChangedEventHandler IParameterIntegerEvents_Event.OnLimitsChanged
        {
            add { add_OnLimitsChanged(value); }
            remove { remove_OnLimitsChanged(value); }
        }

        event IParameterIntegerEvents_OnValueChangedEventHandler IParameterIntegerEvents_Event.OnValueChanged
        {
            add { add_OnValueChanged(value); }
            remove { remove_OnValueChanged(value); }
        }
    }

    internal sealed partial class IControlItemIntegerEvents_EventProvider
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
                        IControlItemIntegerEvents_SinkHelper helper = (IControlItemIntegerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Reads the m_dwCookie field that IControlItemIntegerEvents_SinkHelper
                        // keeps for this sink.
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
