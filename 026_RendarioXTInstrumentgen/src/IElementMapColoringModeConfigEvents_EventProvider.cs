/*
 * Connects .NET handlers for two events, AnalysisConfigChanged and ColorConfigChanged, to a COM
 * object's connection point. The constructor only stores the container. The first handler added
 * calls Init, which looks up the connection point. Each add wraps its handler in a new sink
 * helper, advises it, and keeps it with its cookie in one list shared by both events. Remove finds
 * the first helper holding an equal delegate, unadvises it by its cookie, and releases the
 * connection point when that helper was the only one left, so the next add starts again with Init.
 * All add and remove work runs under a lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    internal sealed partial class IElementMapColoringModeConfigEvents_EventProvider :
        IElementMapColoringModeConfigEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for both events share this one list, so its count covers both events. It is null
        /// before the first add and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected: Init sets it, the removal of the last helper clears it, and
        /// every add tests it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint target = null;
            IConnectionPoint outValue = target;
            // Interface ID of the outgoing event interface; FindConnectionPoint uses it to pick
            // the matching connection point from the container.
            System.Guid riidEvent = new System.Guid(new byte[]
            {
				106,
				151,
				255,
				159,
				51,
				156,
				216,
				70,
				172,
				113,
				154,
				160,
				172,
				48,
				101,
				56
			});
            // A failing result is raised as an exception, so the assignment below is skipped and
            // m_ConnectionPoint stays null, and the next add runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riidEvent, out outValue);
            m_ConnectionPoint = (IConnectionPoint)outValue;
            // Init only runs while disconnected, when the old list is already null, so this fresh
            // list holds no previous helpers.
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IElementMapColoringModeConfigEvents_AnalysisConfigChangedEventHandler AnalysisConfigChanged { add
        {
            // Locking the provider itself makes adds and removes for both events run one at a time
            // against the shared list and connection point. The finally block releases the lock
            // even if Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null==m_ConnectionPoint)
                {
                    Init();
                }
                IElementMapColoringModeConfigEvents_SinkHelper sinkHelper = new IElementMapColoringModeConfigEvents_SinkHelper();
                int dwCookie = default(int);
                // Advise registers the helper with the COM source and returns the cookie that
                // remove later passes to Unadvise. The delegate is stored only after this call, so
                // a callback arriving in that gap finds a null field and the helper ignores it.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_AnalysisConfigChangedDelegate = value;
                // Adding the same delegate twice creates two helpers and two advised connections,
                // and each remove call takes away only one of them.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers!=null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IElementMapColoringModeConfigEvents_SinkHelper sinkHelper = (IElementMapColoringModeConfigEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // Helpers made for ColorConfigChanged have this field null, so only
                            // helpers of this event can match. Delegate equality compares target
                            // and method, not reference.
                            if (null != sinkHelper.m_AnalysisConfigChangedDelegate && true == ((sinkHelper.m_AnalysisConfigChangedDelegate).Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Here count still holds the list size from before RemoveAt and is
                                // at least 1, so the loop breaks whenever other helpers remain.
                                // For example, with count 3 two helpers stay connected; with count
                                // 1 the list is now empty and the code goes on to release the
                                // connection point.
                                if (!System.Convert.ToBoolean(count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state, so the next add of either
                                // event runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                // The index only advances on a miss; a match exits the loop, so at
                                // most one helper is removed per call.
                                num = System.Convert.ToInt32(num) + 1;
                            }
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IElementMapColoringModeConfigEvents_ColorConfigChangedEventHandler ColorConfigChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null==m_ConnectionPoint)
                {
                    // Either event's first add may be the one that connects; a color handler alone
                    // keeps the connection alive after every analysis handler is gone.
                    Init();
                }
                IElementMapColoringModeConfigEvents_SinkHelper sinkHelper = new IElementMapColoringModeConfigEvents_SinkHelper();
                int dwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ColorConfigChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A remove with no connected handlers, or with a handler that was never added,
                // leaves everything unchanged.
                if (m_aEventSinkHelpers!=null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IElementMapColoringModeConfigEvents_SinkHelper sinkHelper = (IElementMapColoringModeConfigEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // Helpers of AnalysisConfigChanged carry a null color field and are
                            // passed over here.
                            if (null != sinkHelper.m_ColorConfigChangedDelegate && true == ((sinkHelper.m_ColorConfigChangedDelegate).Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (!System.Convert.ToBoolean(count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            else
                            {
                                num = System.Convert.ToInt32(num) + 1;
                            }
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public IElementMapColoringModeConfigEvents_EventProvider(object container)
        {
            // Only casts and stores the container; a container without IConnectionPointContainer
            // fails here with InvalidCastException, and no connection is made before the first
            // add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs the Finalize cleanup immediately, and SuppressFinalize then stops the runtime
            // from running it a second time when the object is collected.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
