/*
 * Connects COM connection-point events to .NET delegates for several control and action objects.
 * Each event provider wraps an object cast to IConnectionPointContainer; the first handler added
 * looks up the connection point for one event interface ID, and every added handler gets its own
 * sink helper that is registered with Advise and kept, with its cookie, in a list shared by all
 * events of that provider. The COM source calls methods on a sink helper, which forwards each call
 * to the one delegate stored in that helper and ignores events whose slot is null. Removing a
 * handler calls Unadvise for its helper by cookie, and removing the last helper releases the
 * connection point and drops the list, so the next add starts again with Init. Add and remove lock
 * on the provider instance itself.
 */
namespace Common3
{
    internal sealed partial class IRendarioBooleanControlItemCPEvents_EventProvider : IRendarioBooleanControlItemCPEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the event interface given by the GUID below and starts
        /// a new, empty helper list. It is reached only from the add accessors, under the lock,
        /// when m_ConnectionPoint is null: on the first subscription and again after the last
        /// handler was removed. FindConnectionPoint in ComTypes reports a failing HRESULT as an
        /// exception, which leaves both fields unchanged and makes the add fail before anything is
        /// registered.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Bytes in the order the System.Guid(byte[]) constructor reads them; the resulting
            // value is the interface ID passed to FindConnectionPoint.
            byte[] guid = new byte[]
            {
        234,
        147,
        59,
        121,
        7,
        74,
        51,
        74,
        137,
        84,
        19,
        86,
        45,
        99,
        24,
        132
            };
            System.Guid riid = new System.Guid(guid);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            // A new list on each Init means no helper from before a full teardown is carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event IRendarioBooleanControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            // Locking on the provider serializes add and remove for every event of this provider,
            // so Init cannot run twice and the list is never changed concurrently.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point marks a provider with no live subscriptions, either
                // never used or torn down by the last remove.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per subscription, even when the same delegate is added twice, so the
                // COM source holds one registration per handler and each can be cancelled on its
                // own.
                IRendarioBooleanControlItemCPEvents_SinkHelper ifeiBooleanControlItemCPEvents_SinkHelper = new IRendarioBooleanControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper never reaches the list and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(ifeiBooleanControlItemCPEvents_SinkHelper, out dwCookie);
                // The cookie stays on the helper because Unadvise needs it later to cancel exactly
                // this registration.
                ifeiBooleanControlItemCPEvents_SinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored only after Advise returns, so an event fired in between
                // reaches a helper whose slot is still null and is dropped.
                ifeiBooleanControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiBooleanControlItemCPEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Looks for the first helper whose OnValueChanged slot equals the given handler; delegate
        // Equals compares target and method, so an equal but separate delegate instance also
        // matches.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove, so removing
                // then does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt and not updated, so after a removal it still
                    // holds the old size; a count of 1 means the list has just become empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioBooleanControlItemCPEvents_SinkHelper ifeiBooleanControlItemCPEvents_SinkHelper = (IRendarioBooleanControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        // Helpers made for other events of this provider have null here and are
                        // skipped, since each helper carries only one delegate.
                        if (ifeiBooleanControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate != null && ifeiBooleanControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiBooleanControlItemCPEvents_SinkHelper.m_dwCookie);
                            // count covers helpers of every event, not just this one. Example:
                            // with helpers for OnValueChanged and OnControllableChanged, count is
                            // 2, the match is removed and the loop ends with one left; only when
                            // count was 1 does teardown follow.
                            if (count > 1)
                            {
                                break;
                            }
                            // Releasing the connection point and nulling both fields makes the
                            // next add run Init again and get a new connection point and list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            // The index only moves on when nothing was removed, and both removal
                            // paths leave the loop, so one call removes at most one helper and a
                            // handler added twice needs two removes; an unknown handler changes
                            // nothing.
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Same steps as the OnValueChanged add, but the handler goes into the
        /// OnControllableChanged slot; both events share one connection point and one list.
        /// </summary>
        public event IRendarioBooleanControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRendarioBooleanControlItemCPEvents_SinkHelper ifeiBooleanControlItemCPEvents_SinkHelper = new IRendarioBooleanControlItemCPEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(ifeiBooleanControlItemCPEvents_SinkHelper, out dwCookie);
                ifeiBooleanControlItemCPEvents_SinkHelper.m_dwCookie = dwCookie;
                ifeiBooleanControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiBooleanControlItemCPEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Matches only on the OnControllableChanged slot, so removing a handler never cancels the
        // same delegate added to OnValueChanged.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioBooleanControlItemCPEvents_SinkHelper ifeiBooleanControlItemCPEvents_SinkHelper = (IRendarioBooleanControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        if (ifeiBooleanControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate != null && ifeiBooleanControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiBooleanControlItemCPEvents_SinkHelper.m_dwCookie);
                            // Teardown depends on the total count across both events, so the
                            // connection point stays alive while any OnValueChanged helper
                            // remains.
                            if (count > 1)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; no connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public IRendarioBooleanControlItemCPEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Runs the finalization path directly and then tells the GC not to run it again for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set once by the constructor and used only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null until the first add and again after the last remove; holds one helper per live
        /// subscription, in the order added.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by every event of this provider; its null state decides whether an add must run
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}

namespace Common3
{
    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM sees only the
    /// implemented event interface; FHidden keeps the type out of type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IRendarioIntegerControlItem3FCLEvents_SinkHelper : IRendarioIntegerControlItem3FCLEvents
    {
        /// <summary>
        /// Called by the COM source through the event interface; forwards both arguments unchanged
        /// to the stored delegate, or does nothing when this helper was made for another event.
        /// </summary>
        public void OnValueChanged(int A_1, int A_2)
        {
            if (this.m_OnValueChangedDelegate != null)
            {
                this.m_OnValueChangedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards to the OnControllableChanged delegate; a helper created for a different event
        /// leaves this slot null, so the call is ignored.
        /// </summary>
        public void OnControllableChanged(int A_1, int A_2)
        {
            if (this.m_OnControllableChangedDelegate != null)
            {
                this.m_OnControllableChangedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the limits notification when this helper holds an OnLimitsChanged handler and
        /// ignores it otherwise.
        /// </summary>
        public void OnLimitsChanged(int A_1, int A_2)
        {
            if (this.m_OnLimitsChangedDelegate != null)
            {
                this.m_OnLimitsChangedDelegate(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the matching event provider, creates
        /// helpers; all slots start null and the provider fills exactly one after Advise.
        /// </summary>
        internal IRendarioIntegerControlItem3FCLEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
            this.m_OnControllableChangedDelegate = null;
            this.m_OnLimitsChangedDelegate = null;
        }

        public IRendarioIntegerControlItem3FCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        public IRendarioIntegerControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

        public IRendarioIntegerControlItem3FCLEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;

        /// <summary>
        /// Registration cookie from Advise, stored by the provider and passed back to Unadvise when
        /// the handler is removed.
        /// </summary>
        public int m_dwCookie;
    }
}

namespace Common3
{
    internal sealed partial class IRendarioIntegerControlItem3FCLEvents_EventProvider : IRendarioIntegerControlItem3FCLEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Works like the Boolean provider's Init but asks for a different event interface ID; runs
        /// only when m_ConnectionPoint is null, under the add accessor's lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID bytes in System.Guid(byte[]) order, passed unchanged to
            // FindConnectionPoint.
            byte[] guid = new byte[]
            {
        224,
        121,
        15,
        100,
        11,
        134,
        171,
        71,
        132,
        115,
        129,
        36,
        222,
        108,
        56,
        236
            };
            System.Guid riid = new System.Guid(guid);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            // Every re-initialization starts with an empty list, so counts from an earlier session
            // never carry over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add creates a fresh helper, advises it, records the cookie and then stores the
        /// handler in the OnValueChanged slot.
        /// </summary>
        public event IRendarioIntegerControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRendarioIntegerControlItem3FCLEvents_SinkHelper ifeiIntegerControlItem3FCLEvents_SinkHelper = new IRendarioIntegerControlItem3FCLEvents_SinkHelper();
                int dwCookie = 0;
                // A failed Advise throws before the helper is listed, leaving the list and cookie
                // bookkeeping consistent.
                this.m_ConnectionPoint.Advise(ifeiIntegerControlItem3FCLEvents_SinkHelper, out dwCookie);
                ifeiIntegerControlItem3FCLEvents_SinkHelper.m_dwCookie = dwCookie;
                ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnValueChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiIntegerControlItem3FCLEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the first helper whose OnValueChanged slot equals the handler, then cancels its
        // registration by cookie.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Snapshot of the list size taken before removal; the teardown check below
                    // relies on it not being refreshed.
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioIntegerControlItem3FCLEvents_SinkHelper ifeiIntegerControlItem3FCLEvents_SinkHelper = (IRendarioIntegerControlItem3FCLEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        if (ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnValueChangedDelegate != null && ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnValueChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiIntegerControlItem3FCLEvents_SinkHelper.m_dwCookie);
                            // The list holds helpers for all three events, so teardown happens
                            // only when the removed helper was the only one left of any kind.
                            if (count > 1)
                            {
                                break;
                            }
                            // After release both fields are null, which both the add accessors and
                            // the null check at the top of each remove test for.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            // Advancing only on a miss keeps the index on the next unchecked
                            // helper; every match breaks out, so at most one removal per call.
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Shares the connection point and helper list with the other two events; the handler lands
        /// in the OnControllableChanged slot of a new helper.
        /// </summary>
        public event IRendarioIntegerControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRendarioIntegerControlItem3FCLEvents_SinkHelper ifeiIntegerControlItem3FCLEvents_SinkHelper = new IRendarioIntegerControlItem3FCLEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(ifeiIntegerControlItem3FCLEvents_SinkHelper, out dwCookie);
                ifeiIntegerControlItem3FCLEvents_SinkHelper.m_dwCookie = dwCookie;
                ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnControllableChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiIntegerControlItem3FCLEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Only the OnControllableChanged slot is compared, so helpers for value or limits handlers
        // are never matched here.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioIntegerControlItem3FCLEvents_SinkHelper ifeiIntegerControlItem3FCLEvents_SinkHelper = (IRendarioIntegerControlItem3FCLEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        if (ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnControllableChangedDelegate != null && ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnControllableChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiIntegerControlItem3FCLEvents_SinkHelper.m_dwCookie);
                            // Example: one value helper and one controllable helper give a count
                            // of 2, so removing the controllable one keeps the connection point
                            // for the value handler.
                            if (count > 1)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Third event on the same connection point; the new helper carries only the
        /// OnLimitsChanged delegate.
        /// </summary>
        public event IRendarioIntegerControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRendarioIntegerControlItem3FCLEvents_SinkHelper ifeiIntegerControlItem3FCLEvents_SinkHelper = new IRendarioIntegerControlItem3FCLEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(ifeiIntegerControlItem3FCLEvents_SinkHelper, out dwCookie);
                ifeiIntegerControlItem3FCLEvents_SinkHelper.m_dwCookie = dwCookie;
                ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnLimitsChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiIntegerControlItem3FCLEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Mirrors the other remove accessors but compares the OnLimitsChanged slot.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioIntegerControlItem3FCLEvents_SinkHelper ifeiIntegerControlItem3FCLEvents_SinkHelper = (IRendarioIntegerControlItem3FCLEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        if (ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnLimitsChangedDelegate != null && ifeiIntegerControlItem3FCLEvents_SinkHelper.m_OnLimitsChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiIntegerControlItem3FCLEvents_SinkHelper.m_dwCookie);
                            // With count 1 the removed helper was the last for any event, so the
                            // provider goes back to its uninitialized state.
                            if (count > 1)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Only stores the container; the cast fails at once if the object is not a
        /// connection-point container.
        /// </summary>
        public IRendarioIntegerControlItem3FCLEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Runs finalization directly and suppresses the GC's own finalizer call so it is not
        /// repeated.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Source of the connection point, held for the provider's lifetime so Init can run again
        /// after a teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null whenever no handler is registered; otherwise one entry per subscription across
        /// OnValueChanged, OnControllableChanged and OnLimitsChanged.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not initialized; set by Init and cleared when the last helper is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}

namespace Common3
{
    /// <summary>
    /// Hidden COM-visible sink with no class interface; the COM source sees it only through
    /// IRendarioInstrumentActionCPEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IRendarioInstrumentActionCPEvents_SinkHelper : IRendarioInstrumentActionCPEvents
    {
        /// <summary>
        /// Forwards the single integer argument to the progress handler when one is stored and does
        /// nothing otherwise.
        /// </summary>
        public void OnProgress(int A_1)
        {
            if (this.m_OnProgressDelegate != null)
            {
                this.m_OnProgressDelegate(A_1);
                return;
            }
        }

        /// <summary>
        /// Delivers the controllable notification only if this helper was created for that event.
        /// </summary>
        public void OnControllableChanged(int A_1)
        {
            if (this.m_OnControllableChangedDelegate != null)
            {
                this.m_OnControllableChangedDelegate(A_1);
                return;
            }
        }

        /// <summary>
        /// Forwards to the OnExecutingChanged delegate; helpers made for progress or controllable
        /// handlers leave it null and ignore the call.
        /// </summary>
        public void OnExecutingChanged(int A_1)
        {
            if (this.m_OnExecutingChangedDelegate != null)
            {
                this.m_OnExecutingChangedDelegate(A_1);
                return;
            }
        }

        /// <summary>
        /// Internal constructor; the event provider sets exactly one delegate and the cookie after
        /// Advise succeeds.
        /// </summary>
        internal IRendarioInstrumentActionCPEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProgressDelegate = null;
            this.m_OnControllableChangedDelegate = null;
            this.m_OnExecutingChangedDelegate = null;
        }

        public IRendarioInstrumentActionCPEvents_OnProgressEventHandler m_OnProgressDelegate;

        public IRendarioInstrumentActionCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

        public IRendarioInstrumentActionCPEvents_OnExecutingChangedEventHandler m_OnExecutingChangedDelegate;

        /// <summary>
        /// Cookie handed back by Advise; identifies this helper's registration when the provider
        /// calls Unadvise.
        /// </summary>
        public int m_dwCookie;
    }
}

namespace Common3
{
    internal sealed partial class IRendarioInstrumentActionCPEvents_EventProvider : IRendarioInstrumentActionCPEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Finds the connection point for this provider's event interface and resets the helper
        /// list; reached only from an add accessor while the lock is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID bytes in the order System.Guid(byte[]) reads them.
            byte[] guid = new byte[]
            {
        179,
        142,
        185,
        250,
        30,
        193,
        7,
        71,
        178,
        224,
        231,
        216,
        11,
        124,
        93,
        19
            };
            System.Guid riid = new System.Guid(guid);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The first handler added triggers Init; each handler then gets its own advised helper
        /// holding it in the OnProgress slot.
        /// </summary>
        public event IRendarioInstrumentActionCPEvents_OnProgressEventHandler OnProgress { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRendarioInstrumentActionCPEvents_SinkHelper ifeiInstrumentActionCPEvents_SinkHelper = new IRendarioInstrumentActionCPEvents_SinkHelper();
                int dwCookie = 0;
                // The helper is listed only after Advise returns, so a failing Advise leaves no
                // stale entry.
                this.m_ConnectionPoint.Advise(ifeiInstrumentActionCPEvents_SinkHelper, out dwCookie);
                ifeiInstrumentActionCPEvents_SinkHelper.m_dwCookie = dwCookie;
                ifeiInstrumentActionCPEvents_SinkHelper.m_OnProgressDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiInstrumentActionCPEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Removes the first helper whose OnProgress delegate equals the handler and cancels its
        // registration with the stored cookie.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioInstrumentActionCPEvents_SinkHelper ifeiInstrumentActionCPEvents_SinkHelper = (IRendarioInstrumentActionCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        if (ifeiInstrumentActionCPEvents_SinkHelper.m_OnProgressDelegate != null && ifeiInstrumentActionCPEvents_SinkHelper.m_OnProgressDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiInstrumentActionCPEvents_SinkHelper.m_dwCookie);
                            // count was taken before RemoveAt and spans all three events; only a
                            // count of 1 means no helper of any kind remains.
                            if (count > 1)
                            {
                                break;
                            }
                            // Dropping the connection point and the list returns the provider to
                            // the state a fresh instance has, so a later add re-runs Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            // Only a miss advances the index; a match always exits, so a handler
                            // added several times is removed one registration per call.
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Uses the same lock, connection point and list as OnProgress; only the slot filled on the
        /// new helper differs.
        /// </summary>
        public event IRendarioInstrumentActionCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRendarioInstrumentActionCPEvents_SinkHelper ifeiInstrumentActionCPEvents_SinkHelper = new IRendarioInstrumentActionCPEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(ifeiInstrumentActionCPEvents_SinkHelper, out dwCookie);
                ifeiInstrumentActionCPEvents_SinkHelper.m_dwCookie = dwCookie;
                ifeiInstrumentActionCPEvents_SinkHelper.m_OnControllableChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiInstrumentActionCPEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Compares only the OnControllableChanged slot; helpers for the other two events are
        // passed over.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioInstrumentActionCPEvents_SinkHelper ifeiInstrumentActionCPEvents_SinkHelper = (IRendarioInstrumentActionCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        if (ifeiInstrumentActionCPEvents_SinkHelper.m_OnControllableChangedDelegate != null && ifeiInstrumentActionCPEvents_SinkHelper.m_OnControllableChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiInstrumentActionCPEvents_SinkHelper.m_dwCookie);
                            // Teardown is skipped while helpers for any of the three events remain
                            // in the list.
                            if (count > 1)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Adds an OnExecutingChanged subscription with its own helper and cookie on the shared
        /// connection point.
        /// </summary>
        public event IRendarioInstrumentActionCPEvents_OnExecutingChangedEventHandler OnExecutingChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRendarioInstrumentActionCPEvents_SinkHelper ifeiInstrumentActionCPEvents_SinkHelper = new IRendarioInstrumentActionCPEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(ifeiInstrumentActionCPEvents_SinkHelper, out dwCookie);
                ifeiInstrumentActionCPEvents_SinkHelper.m_dwCookie = dwCookie;
                ifeiInstrumentActionCPEvents_SinkHelper.m_OnExecutingChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(ifeiInstrumentActionCPEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Same search and teardown rules as the other remove accessors, matching on the
        // OnExecutingChanged slot.
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int num = 0;
                    while (num < count)
                    {
                        IRendarioInstrumentActionCPEvents_SinkHelper ifeiInstrumentActionCPEvents_SinkHelper = (IRendarioInstrumentActionCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                        if (ifeiInstrumentActionCPEvents_SinkHelper.m_OnExecutingChangedDelegate != null && ifeiInstrumentActionCPEvents_SinkHelper.m_OnExecutingChangedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num);
                            this.m_ConnectionPoint.Unadvise(ifeiInstrumentActionCPEvents_SinkHelper.m_dwCookie);
                            // Example: with a single OnExecutingChanged helper, count is 1, so
                            // after its Unadvise the connection point is released as well.
                            if (count > 1)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        else
                        {
                            num++;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Stores the container after casting; nothing is advised until a handler is added.
        /// </summary>
        public IRendarioInstrumentActionCPEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Runs finalization now and stops the GC from calling it a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}

namespace Common3
{
    /// <summary>
    /// Hidden sink without a class interface, exposed to COM only as IRendarioControlItemFCLEvents;
    /// it receives four kinds of event, each with two integers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IRendarioControlItemFCLEvents_SinkHelper : IRendarioControlItemFCLEvents
    {
        /// <summary>
        /// Invoke is the same as calling the delegate directly; both integers are passed through in
        /// their order, and a null slot means this helper serves another event.
        /// </summary>
        public void OnValueChanged(int A_1, int A_2)
        {
            if (this.m_OnValueChangedDelegate != null)
            {
                this.m_OnValueChangedDelegate.Invoke(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Passes the controllable notification on only when this helper holds that handler.
        /// </summary>
        public void OnControllableChanged(int A_1, int A_2)
        {
            if (this.m_OnControllableChangedDelegate != null)
            {
                this.m_OnControllableChangedDelegate.Invoke(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Forwards the limits change when the slot is set and ignores it otherwise.
        /// </summary>
        public void OnLimitsChanged(int A_1, int A_2)
        {
            if (this.m_OnLimitsChangedDelegate != null)
            {
                this.m_OnLimitsChangedDelegate.Invoke(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Fourth event of this interface; delivered only to a helper whose OnSensitivityChanged
        /// slot was filled.
        /// </summary>
        public void OnSensitivityChanged(int A_1, int A_2)
        {
            if (this.m_OnSensitivityChangedDelegate != null)
            {
                this.m_OnSensitivityChangedDelegate.Invoke(A_1, A_2);
                return;
            }
        }

        /// <summary>
        /// Internal, so helpers are made only inside this assembly; all four slots start null and
        /// the cookie starts at 0 until Advise assigns one.
        /// </summary>
        internal IRendarioControlItemFCLEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
            this.m_OnControllableChangedDelegate = null;
            this.m_OnLimitsChangedDelegate = null;
            this.m_OnSensitivityChangedDelegate = null;
        }

        public IRendarioControlItemFCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        public IRendarioControlItemFCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

        public IRendarioControlItemFCLEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;

        public IRendarioControlItemFCLEvents_OnSensitivityChangedEventHandler m_OnSensitivityChangedDelegate;

        /// <summary>
        /// Cookie for this helper's registration, needed to cancel it with Unadvise.
        /// </summary>
        public int m_dwCookie;
    }
}
