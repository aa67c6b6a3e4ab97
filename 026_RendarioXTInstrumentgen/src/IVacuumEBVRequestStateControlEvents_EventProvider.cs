/*
 * Connects .NET handlers for the nine IVacuumEBVRequestStateControlEvents events, from
 * OnValueChanged to _OnSynchronizedChanged, to a COM object's connection point. Construction only
 * keeps the container. The first add of any event calls Init to find the connection point. Each
 * add then advises a new sink helper, records its cookie and delegate, and appends it to one list
 * shared by all nine events. Each remove scans that list for the first helper whose field for that
 * event equals the handler and unadvises it; if that helper was the only one in the list, the
 * connection point is released and both fields are cleared. Every add and remove locks the
 * provider instance.
 */
using System;

namespace Rendario.XT.Instrument.gen
{
    internal sealed partial class IVacuumEBVRequestStateControlEvents_EventProvider : IVacuumEBVRequestStateControlEvents_Event, IDisposable
    {
        /// <summary>
        /// This is set once at construction. Init queries it every time the connection point has to
        /// be obtained again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One list serves all nine events, so its total count, not a per-event count, decides when
        /// the connection point is released. The list is null before the first add and after the
        /// last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected: Init sets it, the removal of the last helper clears it, and
        /// every add accessor tests it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point and starts an empty helper list. Only add accessors call it,
        /// while m_ConnectionPoint is null and under the provider lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint target = null;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint outValue = target;
            // Interface ID of the outgoing event interface that the wanted connection point must
            // serve.
            System.Guid riidEvent = new System.Guid(new byte[]
            {
				226,
				90,
				141,
				152,
				96,
				115,
				99,
				72,
				174,
				110,
				48,
				135,
				146,
				180,
				163,
				145
			});
            // A failing result is raised as an exception. m_ConnectionPoint then stays null and
            // the list stays null, so the calling add fails and a later add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riidEvent, out outValue);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)outValue;
            // This is reached only while disconnected, when the previous list has already been set
            // to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IVacuumEBVRequestStateControlEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            // Enter and Exit in try/finally form the lock(this) pattern; the finally releases the
            // lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                // From this call on, the COM source may call the helper. The returned cookie is
                // the only handle Unadvise accepts for this connection.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Stored after Advise, so a callback in the short gap reaches a helper whose
                // delegate is still null and is ignored.
                sinkHelper.m_OnValueChangedDelegate = value;
                // If Advise threw, this line is not reached, so nothing is recorded for a
                // connection that was never made.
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
                // When the list is null no handler is connected, and remove returns quietly,
                // including for a handler that was never added.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once; the loop stops at the first match, so removing an
                    // entry never shifts an index that is still to be visited.
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // Delegate equality holds for the same target and method, so a new
                            // delegate built from the same method on the same object removes the
                            // earlier one. Helpers of other events have a null OnValueChanged
                            // field and are skipped.
                            if (sinkHelper.m_OnValueChangedDelegate != null && true == (((System.Delegate)sinkHelper.m_OnValueChangedDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Here count is the size before removal and is at least 1, so this
                                // breaks when other helpers remain. With count 4, three helpers
                                // stay advised; with count 1 the list is now empty and the code
                                // falls through to release the connection point.
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                // Once released, the connection point must not be used again,
                                // which is why the field is cleared on the next line.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index only moves on a miss, so one call removes at most one
                            // helper.
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Any of the nine add accessors may be the one that runs Init; later adds of every
                // event reuse the same connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                // Each handler gets its own connection: two OnTargetValueChanged handlers mean two
                // helpers, two cookies and two Advise calls.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnTargetValueChangedDelegate = value;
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // If a handler was added twice, the first remove takes the earlier
                            // helper and leaves the later one connected until another remove.
                            if (sinkHelper.m_OnTargetValueChangedDelegate != null && true == (((System.Delegate)sinkHelper.m_OnTargetValueChangedDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 2, for example one OnTargetValueChanged helper and
                                // one OnFinished helper, removing either one leaves the other, and
                                // the connection stays open.
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents_OnFinishedEventHandler OnFinished { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // The same lazy connect as the other add accessors; while any helper of any
                    // event is listed, m_ConnectionPoint is not null and Init is skipped.
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only this field is set; the helper's other eight delegate fields stay null, so
                // its other callbacks do nothing.
                sinkHelper.m_OnFinishedDelegate = value;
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (sinkHelper.m_OnFinishedDelegate != null && true == (((System.Delegate)sinkHelper.m_OnFinishedDelegate).Equals((System.Delegate)value)))
                            {
                                // The list entry at num is dropped before Unadvise. The loop ends
                                // right after, so the shifted indexes are never read.
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                // ReleaseComObject drops the wrapper's reference to the connection
                                // point. The next two lines then make the provider look
                                // unconstructed apart from the container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // One helper type serves all nine events; which event it belongs to is decided
                // only by which delegate field gets set below.
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                // The source learns of the new sink here, not when the .NET event is declared or
                // the provider is constructed.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnControllableChangedDelegate = value;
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // A remove whose handler equals no stored delegate walks the whole
                            // list, changes nothing and raises no error.
                            if (sinkHelper.m_OnControllableChangedDelegate != null && true == (((System.Delegate)sinkHelper.m_OnControllableChangedDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The test uses the original count, so it describes the list
                                // before this removal: 1 means the list just became empty.
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents_OnAbortableChangedEventHandler OnAbortableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // A provider that was fully released by an earlier remove reconnects here
                    // through Init, using the container kept since construction.
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnAbortableChangedDelegate = value;
                // The list position reflects the order of adds across all events, and remove
                // always takes the earliest matching entry.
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // Only helpers created through OnAbortableChanged add have this field
                            // set, so a handler attached to another event is never removed through
                            // this event.
                            if (sinkHelper.m_OnAbortableChangedDelegate != null && true == (((System.Delegate)sinkHelper.m_OnAbortableChangedDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                // Releasing happens only when the removed helper was the sole
                                // entry, so no other helper still depends on this connection
                                // point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Init throws before any helper is created, so a failed connect leaves no
                    // partial entry in the list.
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnStateAllowedChangedDelegate = value;
                // Appending after a successful Advise keeps every listed helper matched to a live
                // cookie.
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // Delegate Equals compares by value, so removing with a delegate built
                            // the same way as the one that was added is enough.
                            if (sinkHelper.m_OnStateAllowedChangedDelegate != null && true == (((System.Delegate)sinkHelper.m_OnStateAllowedChangedDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    // After this break m_ConnectionPoint stays set, because
                                    // helpers of this or other events are still advised through
                                    // it.
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                // Advise on the shared connection point; the source can now call this helper for
                // any of the nine events, but only OnStateDisallowedChanged is forwarded.
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnStateDisallowedChangedDelegate = value;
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // The null check comes first so that helpers of other events, whose
                            // field here is null, are skipped before Equals is called.
                            if (sinkHelper.m_OnStateDisallowedChangedDelegate != null && true == (((System.Delegate)sinkHelper.m_OnStateDisallowedChangedDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list makes later removes return at the null check
                                // until an add runs Init again.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents_OnErrorEventHandler OnError { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Each add accessor checks the connection under the lock, so two threads
                    // adding at once cannot both run Init.
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnErrorDelegate = value;
                // The helper holds the only reference to the handler here, and the list keeps the
                // helper reachable until remove.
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // A match here unadvises exactly the connection whose cookie this
                            // helper got from Advise.
                            if (sinkHelper.m_OnErrorDelegate != null && true == (((System.Delegate)sinkHelper.m_OnErrorDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // Exits after releasing, since the list it was iterating is now
                                // null.
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event IVacuumEBVRequestStateControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // The leading underscore in this event name is kept as it stands, and the
                    // connect path is the same as for every other event.
                    Init();
                }
                IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = new IVacuumEBVRequestStateControlEvents_SinkHelper();
                int dwCookie = default(int);
                m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Stored in the helper field with the matching double-underscore name.
                sinkHelper.m__OnSynchronizedChangedDelegate = value;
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < System.Convert.ToInt32(count))
                    {
                        do
                        {
                            IVacuumEBVRequestStateControlEvents_SinkHelper sinkHelper = (IVacuumEBVRequestStateControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // Matching looks only at the _OnSynchronizedChanged field, so equal
                            // delegates attached to other events stay connected.
                            if (sinkHelper.m__OnSynchronizedChangedDelegate != null && true == (((System.Delegate)sinkHelper.m__OnSynchronizedChangedDelegate).Equals((System.Delegate)value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (!System.Convert.ToBoolean((object)count) || 1 != System.Convert.ToInt32(count))
                                {
                                    break;
                                }
                                // This is the same final release as in every remove accessor;
                                // whichever event removes the last helper performs it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            num = System.Convert.ToInt32(num) + 1;
                        } while (System.Convert.ToInt32(num) < System.Convert.ToInt32(count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public IVacuumEBVRequestStateControlEvents_EventProvider(object container)
        {
            // Only casts and stores the container, so a container without
            // IConnectionPointContainer fails here with InvalidCastException, and no COM
            // connection is made before the first add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs the Finalize cleanup now; SuppressFinalize then keeps the runtime from running
            // it again when the provider is collected.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
