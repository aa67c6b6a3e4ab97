/*
 * Bridges COM connection-point events to .NET delegates. A sink helper implements a COM event
 * interface and passes each callback on to a delegate field, ignoring the call when that field is
 * null. An event provider wraps a source object cast to IConnectionPointContainer. On the first
 * subscription, Init looks up the connection point for a fixed interface id and creates a helper
 * list. Each add then builds a new helper, Advises it to get a cookie, stores the handler and
 * records the helper; each remove Unadvises the matching helper and releases the connection point
 * once no helpers remain. Every add, remove and Dispose locks the provider instance itself.
 */
namespace xTInternal
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Receives callbacks from the COM source for one subscription. Each add accessor of the
    /// provider creates its own helper and sets just one of the ten delegate fields, so a given
    /// helper forwards one kind of event; its other methods find their field null and return
    /// without effect.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBhvSessionManagerEvents_SinkHelper : IBhvSessionManagerEvents
    {
        /// <summary>
        /// Holds the handler that the provider's OnUserLoggedIn add accessor passed in. The remove
        /// accessor compares this field against the handler being removed to pick which helper to
        /// detach.
        /// </summary>
        public IBhvSessionManagerEvents_OnUserLoggedInEventHandler m_OnUserLoggedInDelegate;

        /// <summary>
        /// Set only by the OnUserLoggedOut add accessor; null in helpers created for any other
        /// event.
        /// </summary>
        public IBhvSessionManagerEvents_OnUserLoggedOutEventHandler m_OnUserLoggedOutDelegate;

        /// <summary>
        /// Set only by the OnUserLevelChanged add accessor; the matching remove accessor compares
        /// against it.
        /// </summary>
        public IBhvSessionManagerEvents_OnUserLevelChangedEventHandler m_OnUserLevelChangedDelegate;

        /// <summary>
        /// Set only by the OnSessionStarted add accessor.
        /// </summary>
        public IBhvSessionManagerEvents_OnSessionStartedEventHandler m_OnSessionStartedDelegate;

        /// <summary>
        /// Set only by the OnSessionStopped add accessor.
        /// </summary>
        public IBhvSessionManagerEvents_OnSessionStoppedEventHandler m_OnSessionStoppedDelegate;

        /// <summary>
        /// Set only by the OnUserJoined add accessor.
        /// </summary>
        public IBhvSessionManagerEvents_OnUserJoinedEventHandler m_OnUserJoinedDelegate;

        /// <summary>
        /// Set only by the OnUserDisjoined add accessor.
        /// </summary>
        public IBhvSessionManagerEvents_OnUserDisjoinedEventHandler m_OnUserDisjoinedDelegate;

        /// <summary>
        /// Set only by the OnClientDisconnected add accessor.
        /// </summary>
        public IBhvSessionManagerEvents_OnClientDisconnectedEventHandler m_OnClientDisconnectedDelegate;

        /// <summary>
        /// Set only by the OnInstrumentLocked add accessor.
        /// </summary>
        public IBhvSessionManagerEvents_OnInstrumentLockedEventHandler m_OnInstrumentLockedDelegate;

        /// <summary>
        /// Set only by the OnInstrumentUnlocked add accessor.
        /// </summary>
        public IBhvSessionManagerEvents_OnInstrumentUnlockedEventHandler m_OnInstrumentUnlockedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. Unadvise needs it to detach
        /// exactly this helper and no other. It is 0 from construction until the add accessor
        /// stores the real value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Invoked by the COM source. Both integers reach the handler unchanged, and the handler
        /// runs on whatever thread the source calls on.
        /// </summary>
        public void OnUserLoggedIn(int A_1, int A_2)
        {
            // Null when this helper was registered for a different event, so the callback is
            // dropped.
            if (m_OnUserLoggedInDelegate != null)
            {
                m_OnUserLoggedInDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Same forwarding as OnUserLoggedIn, for the logged-out callback.
        /// </summary>
        public void OnUserLoggedOut(int A_1, int A_2)
        {
            if (m_OnUserLoggedOutDelegate != null)
            {
                m_OnUserLoggedOutDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the level-changed callback's two integers unchanged, or does nothing if this
        /// helper serves another event.
        /// </summary>
        public void OnUserLevelChanged(int A_1, int A_2)
        {
            if (m_OnUserLevelChangedDelegate != null)
            {
                m_OnUserLevelChangedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the session-started callback, or ignores it when the field is null.
        /// </summary>
        public void OnSessionStarted(int A_1, int A_2)
        {
            if (m_OnSessionStartedDelegate != null)
            {
                m_OnSessionStartedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the session-stopped callback, or ignores it when the field is null.
        /// </summary>
        public void OnSessionStopped(int A_1, int A_2)
        {
            if (m_OnSessionStoppedDelegate != null)
            {
                m_OnSessionStoppedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the user-joined callback, or ignores it when the field is null.
        /// </summary>
        public void OnUserJoined(int A_1, int A_2)
        {
            if (m_OnUserJoinedDelegate != null)
            {
                m_OnUserJoinedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the user-disjoined callback, or ignores it when the field is null.
        /// </summary>
        public void OnUserDisjoined(int A_1, int A_2)
        {
            if (m_OnUserDisjoinedDelegate != null)
            {
                m_OnUserDisjoinedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the client-disconnected callback, or ignores it when the field is null.
        /// </summary>
        public void OnClientDisconnected(int A_1, int A_2)
        {
            if (m_OnClientDisconnectedDelegate != null)
            {
                m_OnClientDisconnectedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the instrument-locked callback, or ignores it when the field is null.
        /// </summary>
        public void OnInstrumentLocked(int A_1, int A_2)
        {
            if (m_OnInstrumentLockedDelegate != null)
            {
                m_OnInstrumentLockedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the instrument-unlocked callback, or ignores it when the field is null.
        /// </summary>
        public void OnInstrumentUnlocked(int A_1, int A_2)
        {
            if (m_OnInstrumentUnlockedDelegate != null)
            {
                m_OnInstrumentUnlockedDelegate(A_1, A_2);
                return;
            }
        }
        /// <summary>
        /// Internal, so helpers are created only inside this assembly, which the provider does once
        /// per add. These assignments set the same values a new object already has: a zero cookie
        /// and all delegates null.
        /// </summary>
        internal IBhvSessionManagerEvents_SinkHelper()
        {
            {
                this.m_dwCookie = 0;
                this.m_OnUserLoggedInDelegate = null;
                this.m_OnUserLoggedOutDelegate = null;
                this.m_OnUserLevelChangedDelegate = null;
                this.m_OnSessionStartedDelegate = null;
                this.m_OnSessionStoppedDelegate = null;
                this.m_OnUserJoinedDelegate = null;
                this.m_OnUserDisjoinedDelegate = null;
                this.m_OnClientDisconnectedDelegate = null;
                this.m_OnInstrumentLockedDelegate = null;
                this.m_OnInstrumentUnlockedDelegate = null;
            }
        }
    }
    internal sealed partial class IBhvSessionManagerEvents_EventProvider : IBhvSessionManagerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object, set by the constructor. Only Init uses it, to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One entry per live subscription across all ten events; the events share this list. It is
        /// null before the first add and again after the last remove or Dispose, which is why the
        /// remove accessors test it before scanning.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Every add checks it and calls Init first. The last remove and
        /// Dispose release it and set it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface identified by the fixed GUID, then
        /// starts an empty helper list. It must run before any Advise, so each add calls it
        /// whenever m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Guid(byte[]) needs exactly 16 bytes and throws otherwise.
            System.Guid eventsIid = new System.Guid(new byte[] {((byte)(231)), ((byte)(118)), ((byte)(115)), ((byte)(85)), ((byte)(115)), ((byte)(112)), ((byte)(19)), ((byte)(71)), ((byte)(153)), ((byte)(179)), ((byte)(175)), ((byte)(164)), ((byte)(151)), ((byte)(122)), ((byte)(183)), ((byte)(249))});
            // The ComTypes signature returns void, so a failing result from the source arrives as
            // an exception. That exception leaves the add accessor after its finally releases the
            // lock, and m_ConnectionPoint stays null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out connectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(connectionPoint));
            // The list is created here, not in the constructor, so a provider that was never
            // subscribed holds no list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own helper and its own Advise. Adding two handlers here
        /// creates two COM connections, and the source then calls each helper once per event.
        /// </summary>
        public event IBhvSessionManagerEvents_OnUserLoggedInEventHandler OnUserLoggedIn { add
        {
            // Locks this provider instance. All add, remove and Dispose paths share
            // m_ConnectionPoint and the helper list, so they must not overlap.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Connects lazily on the first subscription, or on the first one after the
                    // last remove tore the connection down.
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                // After Advise the source may call the helper at any time. The out cookie
                // identifies this connection for a later Unadvise. If Advise throws, the helper is
                // never listed.
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Combining the helper's null field with value gives value itself. The field
                // therefore holds exactly the subscriber's delegate, which the == test in remove
                // can match.
                sinkHelper.m_OnUserLoggedInDelegate = ((IBhvSessionManagerEvents_OnUserLoggedInEventHandler)(System.Delegate.Combine(sinkHelper.m_OnUserLoggedInDelegate, value)));
                // The helper is listed only after Advise succeeds and its cookie is stored, so
                // every listed helper has a cookie to Unadvise.
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                // Runs on both success and exception, so a failed Init or Advise never leaves the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper, in list order, whose OnUserLoggedIn delegate equals value. A
        // handler that was never added, or a null list, changes nothing. Delegate equality
        // compares target and method, so a different delegate instance wrapping the same method on
        // the same object still matches.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // count is read once before the loop. The loop stops at the first match, so
                    // RemoveAt never shifts an index the loop still reads.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers created for other events have null here and are skipped.
                            if ((sinkHelper.m_OnUserLoggedInDelegate != null))
                            {
                                if (((sinkHelper.m_OnUserLoggedInDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Stops the source from calling this helper, using the cookie
                                    // stored when it was advised.
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // count is the list size before RemoveAt. Example: with 3
                                    // helpers, one is removed, 2 remain and the loop breaks here
                                    // with the connection kept open. With 1 helper, the list is
                                    // now empty and the lines below tear the connection down.
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    // The last subscription is gone. The runtime wrapper is
                                    // released, and both fields are set to null so the next add
                                    // runs Init and looks up the connection point again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            // Only reached when this helper did not match.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor. The new helper gets only its
        /// OnUserLoggedOut field set, and it joins the same shared list.
        /// </summary>
        public event IBhvSessionManagerEvents_OnUserLoggedOutEventHandler OnUserLoggedOut { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs when no subscription of any event is live, because the connection
                // point is shared by all ten events.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                // The new helper is advised before its delegate is stored. A callback arriving in
                // between finds the field null and is ignored.
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUserLoggedOutDelegate = ((IBhvSessionManagerEvents_OnUserLoggedOutEventHandler)(System.Delegate.Combine(sinkHelper.m_OnUserLoggedOutDelegate, value)));
                // Listed only after a successful Advise.
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Scans the shared list for a helper whose OnUserLoggedOut delegate equals value, and
        // detaches only the first match.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Skips helpers that belong to other events.
                            if ((sinkHelper.m_OnUserLoggedOutDelegate != null))
                            {
                                if (((sinkHelper.m_OnUserLoggedOutDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // The teardown below depends only on the total list size. If
                                    // the last remaining helper served this event, the connection
                                    // point is released no matter which events were subscribed
                                    // earlier.
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    // Frees the connection point so that a later add starts again
                                    // through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, storing the handler in
        /// m_OnUserLevelChangedDelegate of a new helper.
        /// </summary>
        public event IBhvSessionManagerEvents_OnUserLevelChangedEventHandler OnUserLevelChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy connection: the first add after construction or after a full teardown calls
                // Init.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                // Obtains the cookie this helper needs later for Unadvise.
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUserLevelChangedDelegate = ((IBhvSessionManagerEvents_OnUserLevelChangedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnUserLevelChangedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes one OnUserLevelChanged subscription. If the same handler was added twice, each
        // call removes one helper, the earliest first.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnUserLevelChangedDelegate != null))
                            {
                                // Equal delegates match even when they are distinct instances with
                                // the same target and method.
                                if (((sinkHelper.m_OnUserLevelChangedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // More than one helper before removal means the connection
                                    // stays open for the others.
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    // This was the only helper, so the connection point and the
                                    // list are both dropped.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, for OnSessionStarted.
        /// </summary>
        public event IBhvSessionManagerEvents_OnSessionStartedEventHandler OnSessionStarted { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects on demand if no subscription is live.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The stored delegate equals value, which is what the matching remove compares
                // against.
                sinkHelper.m_OnSessionStartedDelegate = ((IBhvSessionManagerEvents_OnSessionStartedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnSessionStartedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper whose OnSessionStarted delegate equals value; anything else
        // leaves state unchanged.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnSessionStartedDelegate != null))
                            {
                                if (((sinkHelper.m_OnSessionStartedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // count is the size before removal, so 1 means the list is now
                                    // empty.
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, for OnSessionStopped.
        /// </summary>
        public event IBhvSessionManagerEvents_OnSessionStoppedEventHandler OnSessionStopped { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                // Advise can throw; the finally still releases the lock and the helper is not
                // listed.
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSessionStoppedDelegate = ((IBhvSessionManagerEvents_OnSessionStoppedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnSessionStoppedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper whose OnSessionStopped delegate equals value.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnSessionStoppedDelegate != null))
                            {
                                if (((sinkHelper.m_OnSessionStoppedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise uses the cookie saved at add time.
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    // Last helper removed: release and reset so the next add
                                    // reconnects.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, for OnUserJoined.
        /// </summary>
        public event IBhvSessionManagerEvents_OnUserJoinedEventHandler OnUserJoined { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Combining with the null field yields value, so one helper holds exactly one
                // handler.
                sinkHelper.m_OnUserJoinedDelegate = ((IBhvSessionManagerEvents_OnUserJoinedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnUserJoinedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper whose OnUserJoined delegate equals value.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnUserJoinedDelegate != null))
                            {
                                if (((sinkHelper.m_OnUserJoinedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Detaches this helper from the source before any teardown
                                    // decision.
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, for OnUserDisjoined.
        /// </summary>
        public event IBhvSessionManagerEvents_OnUserDisjoinedEventHandler OnUserDisjoined { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this event's field is set; the helper's other nine fields stay null.
                sinkHelper.m_OnUserDisjoinedDelegate = ((IBhvSessionManagerEvents_OnUserDisjoinedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnUserDisjoinedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper whose OnUserDisjoined delegate equals value.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnUserDisjoinedDelegate != null))
                            {
                                if (((sinkHelper.m_OnUserDisjoinedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // Other subscriptions remain when the list held more than one
                                    // helper before removal.
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, for OnClientDisconnected.
        /// </summary>
        public event IBhvSessionManagerEvents_OnClientDisconnectedEventHandler OnClientDisconnected { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                // Each call to this accessor makes a separate COM connection with its own cookie.
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientDisconnectedDelegate = ((IBhvSessionManagerEvents_OnClientDisconnectedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnClientDisconnectedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper whose OnClientDisconnected delegate equals value.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnClientDisconnectedDelegate != null))
                            {
                                if (((sinkHelper.m_OnClientDisconnectedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    // Emptying the list through this event also closes the
                                    // connection shared by every other event.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, for OnInstrumentLocked.
        /// </summary>
        public event IBhvSessionManagerEvents_OnInstrumentLockedEventHandler OnInstrumentLocked { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The stored delegate is what the remove accessor compares against.
                sinkHelper.m_OnInstrumentLockedDelegate = ((IBhvSessionManagerEvents_OnInstrumentLockedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnInstrumentLockedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper whose OnInstrumentLocked delegate equals value.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnInstrumentLockedDelegate != null))
                            {
                                if (((sinkHelper.m_OnInstrumentLockedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // Breaks with the connection open when other helpers are still
                                    // listed.
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnUserLoggedIn add accessor, for OnInstrumentUnlocked.
        /// </summary>
        public event IBhvSessionManagerEvents_OnInstrumentUnlockedEventHandler OnInstrumentUnlocked { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBhvSessionManagerEvents_SinkHelper sinkHelper = new IBhvSessionManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only m_OnInstrumentUnlockedDelegate is set on this helper.
                sinkHelper.m_OnInstrumentUnlockedDelegate = ((IBhvSessionManagerEvents_OnInstrumentUnlockedEventHandler)(System.Delegate.Combine(sinkHelper.m_OnInstrumentUnlockedDelegate, value)));
                this.m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Detaches the first helper whose OnInstrumentUnlocked delegate equals value.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IBhvSessionManagerEvents_SinkHelper sinkHelper = ((IBhvSessionManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((sinkHelper.m_OnInstrumentUnlockedDelegate != null))
                            {
                                if (((sinkHelper.m_OnInstrumentUnlockedDelegate == value) == true))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((count > 1))
                                    {
                                        break;
                                    }
                                    // The final helper is gone, so the connection point and the
                                    // list are dropped together.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }

                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        /// <summary>
        /// Takes the COM source object. The cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer. No connection is made until the first add.
        /// </summary>
        public IBhvSessionManagerEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        /// <summary>
        /// A second call finds m_ConnectionPoint null and only repeats SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            // Unadvises the sinks held in m_aEventSinkHelpers and releases m_ConnectionPoint (never
            // throwing, like a generated provider's finalizer), then suppresses finalization.
            lock (this)
            {
                // Null means no subscription is live, either because none was ever added or
                // because the last one was removed, so there is nothing to unadvise.
                if (this.m_ConnectionPoint != null)
                {
                    try
                    {
                        // Cookies are unadvised in list order. An exception from any Unadvise or
                        // from ReleaseComObject ends the try early and is swallowed below.
                        foreach (IBhvSessionManagerEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                    catch (System.Exception)
                    {
                    }
                    // These fields are cleared outside the try, so even after an exception the
                    // provider ends disconnected, and a later add would go through Init again.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Tells the GC not to run this object's finalizer, since the teardown above has
            // already been done.
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace XTLIBLib
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Sink helper for _IMicroscopeControlEvents that holds only the Advise cookie; it declares no
    /// callback methods or delegate fields.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IMicroscopeControlEvents_SinkHelper : _IMicroscopeControlEvents
    {
        /// <summary>
        /// Cookie from Advise; it stays 0 until something assigns it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal, so only this assembly creates instances. The cookie starts at 0.
        /// </summary>
        internal _IMicroscopeControlEvents_SinkHelper()
        {
            {
                this.m_dwCookie = 0;
            }
        }
    }
    internal sealed partial class _IMicroscopeControlEvents_EventProvider : _IMicroscopeControlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object, set by the constructor and used by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Created by Init; null until then.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set by Init from FindConnectionPoint; null before Init runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the session-manager provider's Init, but with this event interface's own
        /// 16-byte GUID. It also creates an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes.
            System.Guid eventsIid = new System.Guid(new byte[] {((byte)(127)), ((byte)(98)), ((byte)(80)), ((byte)(139)), ((byte)(29)), ((byte)(138)), ((byte)(212)), ((byte)(17)), ((byte)(165)), ((byte)(238)), ((byte)(0)), ((byte)(176)), ((byte)(208)), ((byte)(59)), ((byte)(123)), ((byte)(14))});
            // A failing result from the source arrives as an exception, and m_ConnectionPoint is
            // left unchanged.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out connectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(connectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Casts the source to IConnectionPointContainer, throwing InvalidCastException if it does
        /// not implement it. No lookup happens here.
        /// </summary>
        public _IMicroscopeControlEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        /// <summary>
        /// Gets Object.Finalize through reflection and invokes it on this instance. Invoke
        /// dispatches virtually, so the finalizer override of this object's type, if there is one,
        /// runs now.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the GC from running the finalizer a second time after the explicit call above.
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Forwards four channel callbacks to delegate fields. Unlike the session-manager helper, the
    /// argument varies by callback: an XTLibChannelState, a bool, or nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICCDChannelEvents_SinkHelper : _ICCDChannelEvents
    {
        /// <summary>
        /// Handler for actual-state changes; while null, that callback is ignored.
        /// </summary>
        public _ICCDChannelEvents_ChannelStateActualValueChangedEventHandler m_ChannelStateActualValueChangedDelegate;

        /// <summary>
        /// Handler for target-state changes; while null, that callback is ignored.
        /// </summary>
        public _ICCDChannelEvents_ChannelStateTargetValueChangedEventHandler m_ChannelStateTargetValueChangedDelegate;

        /// <summary>
        /// Handler receiving the bool passed with display-state changes.
        /// </summary>
        public _ICCDChannelEvents_DisplayStateValueChangedEventHandler m_DisplayStateValueChangedDelegate;

        /// <summary>
        /// Handler for the argument-less display-position callback.
        /// </summary>
        public _ICCDChannelEvents_DisplayPositionValueChangedEventHandler m_DisplayPositionValueChangedDelegate;
        /// <summary>
        /// Advise cookie for this helper, 0 until assigned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the XTLibChannelState value from the source straight to the handler, or drops the
        /// call when no handler is set.
        /// </summary>
        public void ChannelStateActualValueChanged(XTLibChannelState A_1)
        {
            if (m_ChannelStateActualValueChangedDelegate != null)
            {
                m_ChannelStateActualValueChangedDelegate(A_1);
                return;
            }
        }

        /// <summary>
        /// Same forwarding for the target-state callback.
        /// </summary>
        public void ChannelStateTargetValueChanged(XTLibChannelState A_1)
        {
            if (m_ChannelStateTargetValueChangedDelegate != null)
            {
                m_ChannelStateTargetValueChangedDelegate(A_1);
                return;
            }
        }

        /// <summary>
        /// Passes the bool through unchanged, or does nothing when the field is null.
        /// </summary>
        public void DisplayStateValueChanged(bool A_1)
        {
            if (m_DisplayStateValueChangedDelegate != null)
            {
                m_DisplayStateValueChangedDelegate(A_1);
                return;
            }
        }

        /// <summary>
        /// Invokes the handler with no arguments, or does nothing when the field is null.
        /// </summary>
        public void DisplayPositionValueChanged()
        {
            if (m_DisplayPositionValueChangedDelegate != null)
            {
                m_DisplayPositionValueChangedDelegate();
                return;
            }
        }
        /// <summary>
        /// Internal constructor; these assignments set the cookie to 0 and all four delegates to
        /// null, the same values a new object already has.
        /// </summary>
        internal _ICCDChannelEvents_SinkHelper()
        {
            {
                this.m_dwCookie = 0;
                this.m_ChannelStateActualValueChangedDelegate = null;
                this.m_ChannelStateTargetValueChangedDelegate = null;
                this.m_DisplayStateValueChangedDelegate = null;
                this.m_DisplayPositionValueChangedDelegate = null;
            }
        }
    }
}
