/*
 * Connects COM connection-point events for console leveling state to .NET delegates. The provider
 * wraps the source's IConnectionPointContainer, and the first handler added looks up the
 * connection point by interface ID. Each handler gets its own sink helper, advised separately,
 * with the cookie kept on that helper. Removing a handler unadvises the first matching helper, and
 * removing the last one releases the connection point so a later add reconnects. Both events share
 * one connection point and helper list, guarded by a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace XTLIBLib
{
    /// <summary>
    /// Receives leveling calls from the COM source. Each helper created by the provider's add has
    /// only one of its two slots set, so the other method does nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IConsoleControlEvents_SinkHelper : _IConsoleControlEvents
    {
        /// <summary>
        /// A null slot means this helper was not advised for that event.
        /// </summary>
        public _IConsoleControlEvents_LevelingActualValueChangedEventHandler m_LevelingActualValueChangedDelegate;

        public _IConsoleControlEvents_LevelingTargetValueChangedEventHandler m_LevelingTargetValueChangedDelegate;

        /// <summary>
        /// Cookie from Advise, stored by add and passed to Unadvise by remove.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the LevelingState value through as sent, with no check that it is a defined enum
        /// member. The null check skips helpers added for the target event.
        /// </summary>
        public void LevelingActualValueChanged(LevelingState A_1)
        {
            if (m_LevelingActualValueChangedDelegate != null)
            {
                m_LevelingActualValueChangedDelegate(A_1);
            }
        }

        public void LevelingTargetValueChanged(LevelingState A_1)
        {
            if (m_LevelingTargetValueChangedDelegate != null)
            {
                m_LevelingTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// Starts with no cookie and no delegates; the provider sets one delegate and the cookie
        /// after Advise.
        /// </summary>
        internal _IConsoleControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LevelingActualValueChangedDelegate = null;
            m_LevelingTargetValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IConsoleControlEvents_EventProvider : _IConsoleControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Source cast in the constructor, queried by Init on every reconnect.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Advised helpers in add order. It is null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means not connected, which makes the next add call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the leveling event interface, using an ID built from
        /// sixteen fixed bytes, and starts an empty helper list. It runs only under the lock taken
        /// by an add.
        /// </summary>
        private void Init()
        {
            IConnectionPoint obj = null;
            byte[] array = new byte[16];
            array[0] = 129;
            array[1] = 47;
            array[2] = 160;
            array[3] = 242;
            array[4] = 106;
            array[5] = 79;
            array[6] = 32;
            array[7] = 65;
            array[8] = 175;
            array[9] = 214;
            array[10] = 77;
            array[11] = 164;
            array[12] = 139;
            array[13] = 25;
            array[14] = 175;
            array[15] = 222;
            var guid = new Guid(array);
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out obj);
            m_ConnectionPoint = obj;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Creates a new helper and COM connection for every handler, so the same handler added
        /// twice is called twice per event.
        /// </summary>
        public event _IConsoleControlEvents_LevelingActualValueChangedEventHandler LevelingActualValueChanged { add
        {
            // The lock on the provider keeps both events' adds and removes from interleaving over
            // the shared fields.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IConsoleControlEvents_SinkHelper();
                var cookie = 0;
                // If Advise throws, the helper is not listed, and finally releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LevelingActualValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes the first helper whose actual-value slot equals the handler. A handler that was
        // never added, or a remove when there is no list, does nothing.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var num = 0;
                    if (0 < count)
                    {
                        _IConsoleControlEvents_SinkHelper consoleControlEvents_SinkHelper;
                        while (true)
                        {
                            consoleControlEvents_SinkHelper = (_IConsoleControlEvents_SinkHelper) m_aEventSinkHelpers[num];
                            // Helpers added for the target event have a null slot here and are
                            // skipped.
                            if (consoleControlEvents_SinkHelper.m_LevelingActualValueChangedDelegate != null &&
                                (consoleControlEvents_SinkHelper.m_LevelingActualValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
                            {
                                break;
                            }

                            num++;
                            if (num >= count)
                            {
                                return;
                            }
                        }

                        m_aEventSinkHelpers.RemoveAt(num);
                        m_ConnectionPoint.Unadvise(consoleControlEvents_SinkHelper.m_dwCookie);
                        // The count was taken before RemoveAt, so this is true only when this
                        // removal emptied the list. The connection is then released, and both
                        // fields are cleared for the next Init.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same pattern for the target leveling state, using the helper's target slot.
        /// </summary>
        public event _IConsoleControlEvents_LevelingTargetValueChangedEventHandler LevelingTargetValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IConsoleControlEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LevelingTargetValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        remove
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var num = 0;
                    if (0 < count)
                    {
                        _IConsoleControlEvents_SinkHelper consoleControlEvents_SinkHelper;
                        while (true)
                        {
                            consoleControlEvents_SinkHelper = (_IConsoleControlEvents_SinkHelper) m_aEventSinkHelpers[num];
                            // Only the target slot is compared, so the same delegate added for the
                            // actual-value event stays attached.
                            if (consoleControlEvents_SinkHelper.m_LevelingTargetValueChangedDelegate != null &&
                                (consoleControlEvents_SinkHelper.m_LevelingTargetValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
                            {
                                break;
                            }

                            num++;
                            if (num >= count)
                            {
                                return;
                            }
                        }

                        m_aEventSinkHelpers.RemoveAt(num);
                        m_ConnectionPoint.Unadvise(consoleControlEvents_SinkHelper.m_dwCookie);
                        // Example: one handler per event gives count 2. The first removal keeps
                        // the connection, and the second, seeing 1, releases it.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Stores the source cast to IConnectionPointContainer. A wrong type throws
        /// InvalidCastException; connecting waits for the first add.
        /// </summary>
        public _IConsoleControlEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        /// <summary>
        /// Runs Finalize directly, then suppresses finalization so the garbage collector does not
        /// repeat it.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
