/*
 * Connects COM connection-point notifications to .NET events for three outgoing interfaces, each
 * served by its own provider class. A provider wraps the object given to its constructor as an
 * IConnectionPointContainer. On the first handler added, Init looks up one connection point by a
 * fixed interface id. Each add creates a new sink helper, advises it on that connection point, and
 * stores the returned cookie and the handler on the helper, which is kept in a list. Remove finds
 * the helper whose delegate equals the handler, unadvises it by cookie, and releases the
 * connection point once the list held only that helper; Dispose unadvises whatever is still listed
 * and releases the connection point, swallowing errors.
 */
namespace Rendario.XT.Instrument.gen
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Exposes nine events that share a single connection point and a single helper list, so
    /// subscribing to any one of them opens the connection, and the list mixes helpers created for
    /// different events.
    /// </summary>
    internal sealed class ITemperatureStageHeatShieldCodeControlEvents_EventProvider : ITemperatureStageHeatShieldCodeControlEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and read only by Init to find the connection point; nothing
        /// in this class clears or releases it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per successful add, in subscription order. It is null before the first
        /// add and again after the last removal or Dispose, and Init replaces it with a fresh list
        /// whenever the provider reconnects.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means the provider is not connected: add uses it as the trigger for Init,
        /// and Dispose uses it as the guard against doing anything.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only inside the add accessors under the lock, and only when m_ConnectionPoint is
        /// null. It asks the container for the connection point of the interface id below, stores
        /// it, and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The interface id is built from 16 bytes in the layout the Guid(byte[]) constructor
            // expects, and it has to match an outgoing interface the container offers.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        74,
                        23,
                        62,
                        36,
                        123,
                        219,
                        49,
                        65,
                        142,
                        126,
                        141,
                        209,
                        137,
                        250,
                        237,
                        75});
            // If the lookup throws, it does so before any field is assigned, so the provider stays
            // unconnected and the next add runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // The list is created together with the connection point, so every later add can
            // append to it without a null check.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each handler added gets its own helper and its own cookie. Adding the same delegate
        /// twice advises twice, so it is called twice per notification and needs two removes to
        /// detach fully.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnValueChangedEventHandler OnValueChanged
        {
            add
            {
                // Locking on the provider serializes add, remove and Dispose on one instance,
                // which keeps the connection point and the list changing together.
                lock(this)
                {
                    // The connection is opened lazily, so a provider that never gets a handler
                    // never queries the container.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    // Advise gives the helper to the COM source and returns the cookie that later
                    // names this subscription to Unadvise. If it throws, the helper is never
                    // listed, but a connection point found by Init is still held.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    // The cookie is kept on the helper because remove and Dispose reach each
                    // subscription only through the helpers in the list.
                    TempSinkHelper.m_dwCookie = Cookie;
                    TempSinkHelper.m_OnValueChangedDelegate = value;
                    // The helper is listed only after Advise has returned, so every listed helper
                    // has a valid cookie.
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            // Searches the whole list by delegate equality and stops at the first match. An
            // unknown handler, or a list that is null because nothing is connected, leaves
            // everything unchanged.
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is captured before any removal. The break after RemoveAt stops
                        // the loop from reading past the shrunk list. For example, with three
                        // helpers and a match at index 1, the helper at index 1 is removed and
                        // unadvised, em stays 3, and the connection stays open.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A helper can match here only if its OnValueChanged delegate field is
                            // set, and that is done only by this event's add. A helper advised for
                            // another event of this provider is therefore not detached here.
                            if (((TempSinkHelper.m_OnValueChangedDelegate != null) 
                                        && TempSinkHelper.m_OnValueChangedDelegate.Equals(value)))
                            {
                                // The helper leaves the list before Unadvise is called on its
                                // cookie.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // em equal to 1 means this helper was the only one listed, so the
                                // list is now empty. For example, one OnFinished helper and one
                                // removed OnValueChanged handler give em = 2, and the connection
                                // stays open.
                                if ((em == 1))
                                {
                                    // ReleaseComObject drops the runtime wrapper's reference to
                                    // the connection point. Clearing both fields afterwards
                                    // returns the provider to its initial state, so a later add
                                    // calls Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first matching helper is detached per call, matching
                                // the one-helper-per-add rule.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same add and remove scheme as OnValueChanged, but stores the handler in the
        /// helper's target-value delegate field.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnTargetValueChangedEventHandler OnTargetValueChanged
        {
            add
            {
                lock(this)
                {
                    // As with every event here, the first add on an unconnected provider opens the
                    // shared connection point, whichever event it is for.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    // Each subscription is advised separately, so the COM source holds one sink
                    // per handler across all nine events.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    // Only this delegate field is set on the new helper, which is how remove later
                    // tells this event's helpers apart from the others in the shared list.
                    TempSinkHelper.m_OnTargetValueChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The snapshot count covers helpers of all events. With one OnValueChanged
                        // and one OnTargetValueChanged helper, removing the second still sees em =
                        // 2 and keeps the connection.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Matching uses Delegate.Equals, so a newly built delegate with the
                            // same target and method matches the one that was added.
                            if (((TempSinkHelper.m_OnTargetValueChangedDelegate != null) 
                                        && TempSinkHelper.m_OnTargetValueChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // The connection point is released only when the list held this
                                // single helper, whichever event the earlier helpers were for.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme again, and the handler is kept in the helper's OnFinished delegate field.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnFinishedEventHandler OnFinished
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Init creates a new, empty list, so no helpers carry over from a
                        // connection that was earlier released through remove or Dispose.
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    // The cookie comes back through the out parameter. The local starts at zero
                    // only because C# requires a value before its use as an out argument.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    // The handler is stored after Advise has returned.
                    TempSinkHelper.m_OnFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    // A null list means no connection is open, so removing a handler that was
                    // never added, or removing after Dispose, does nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The null test comes first so that helpers created for other events
                            // are skipped without calling Equals on a null field.
                            if (((TempSinkHelper.m_OnFinishedDelegate != null) 
                                        && TempSinkHelper.m_OnFinishedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // For example, a single OnFinished helper and no others gives em =
                                // 1: it is unadvised, the connection point is released, and the
                                // list is dropped.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The loop ends here whether or not the connection was released,
                                // so the cleared list is never read again.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme, with the handler stored in the helper's controllable-changed delegate
        /// field.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnControllableChangedEventHandler OnControllableChanged
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Reconnecting after a full release looks up the connection point again
                        // through the same container.
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    // The helper object is handed to Advise as a plain object, and the COM source
                    // reaches it through the interface it implements.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    // The helper keeps the delegate instance given to add, and remove compares
                    // against that instance.
                    TempSinkHelper.m_OnControllableChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is taken once, and the loop never runs past it, because it
                        // breaks right after the only RemoveAt.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only a helper whose controllable-changed field is set can match, so
                            // a handler removed from the wrong event stays attached.
                            if (((TempSinkHelper.m_OnControllableChangedDelegate != null) 
                                        && TempSinkHelper.m_OnControllableChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // Releasing happens under the same lock as add, so a concurrent
                                // add on this instance cannot see a released but non-null
                                // connection point.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme, with the handler stored in the helper's abortable-changed delegate field.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnAbortableChangedEventHandler OnAbortableChanged
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    // The new helper is advised on the shared connection point, and any other
                    // handlers already attached stay attached.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    // Exactly one delegate field is set per helper, so one helper never forwards
                    // two different events of this provider.
                    TempSinkHelper.m_OnAbortableChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Helpers are examined in subscription order, so among equal delegates the
                        // earliest one added is detached first.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((TempSinkHelper.m_OnAbortableChangedDelegate != null) 
                                        && TempSinkHelper.m_OnAbortableChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // The last remaining helper triggers the full release. Removing
                                // earlier ones only unadvises their own cookies.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme, with the handler stored in the helper's state-allowed delegate field.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnStateAllowedChangedEventHandler OnStateAllowedChanged
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    // Each Advise call produces a distinct cookie, and only that cookie identifies
                    // this one subscription.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    TempSinkHelper.m_OnStateAllowedChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is captured before the search, so the release test below
                        // reflects the list size before this removal.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The match is restricted to this event's delegate field, as in every
                            // remove accessor here.
                            if (((TempSinkHelper.m_OnStateAllowedChangedDelegate != null) 
                                        && TempSinkHelper.m_OnStateAllowedChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // For example, two state-allowed helpers give em = 2 when the
                                // first is removed, and em = 1 when the second goes, which
                                // releases the connection.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme, with the handler stored in the helper's state-disallowed delegate field.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnStateDisallowedChangedEventHandler OnStateDisallowedChanged
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    // The handler is attached to the helper, which then lives in the shared list.
                    TempSinkHelper.m_OnStateDisallowedChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The snapshot count includes helpers for every event on this provider.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((TempSinkHelper.m_OnStateDisallowedChangedDelegate != null) 
                                        && TempSinkHelper.m_OnStateDisallowedChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // Once the list held only this helper, release returns the
                                // provider to its unconnected state.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme, with the handler stored in the helper's error delegate field.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents_OnErrorEventHandler OnError
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    // The helper is advised before it is listed, so a failed Advise leaves the
                    // list unchanged.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    TempSinkHelper.m_OnErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // A null list after a full release makes this remove a no-op.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only a helper whose error field holds an equal delegate is detached.
                            if (((TempSinkHelper.m_OnErrorDelegate != null) 
                                        && TempSinkHelper.m_OnErrorDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // The em test decides between releasing the connection and leaving
                                // it open for the remaining helpers.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The event keeps its leading underscore, and its handler goes into the helper field with
        /// the matching double-underscore name.
        /// </summary>
        public event ITemperatureStageHeatShieldCodeControlEvents__OnSynchronizedChangedEventHandler _OnSynchronizedChanged
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = new ITemperatureStageHeatShieldCodeControlEvents_SinkHelper();
                    int Cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    // The helper's field name carries the same leading underscore as the event.
                    TempSinkHelper.m__OnSynchronizedChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is captured before removal, as in the other remove accessors.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            ITemperatureStageHeatShieldCodeControlEvents_SinkHelper TempSinkHelper = ((ITemperatureStageHeatShieldCodeControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only this event's delegate field is compared.
                            if (((TempSinkHelper.m__OnSynchronizedChangedDelegate != null) 
                                        && TempSinkHelper.m__OnSynchronizedChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // When em is 1, the connection point is released and both fields
                                // are cleared.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Casting to IConnectionPointContainer throws at construction if the object does not
        /// support it. A null object is stored as is, and the first add then fails in Init.
        /// </summary>
        public ITemperatureStageHeatShieldCodeControlEvents_EventProvider(object TempObj)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TempObj));
        }
        
        /// <summary>
        /// Unadvises every helper and releases the connection point (never throwing, like a
        /// generated provider's finalizer), then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // The same lock as add and remove, so Dispose cannot interleave with a subscription
            // change on this instance.
            lock (this)
            {
                // When never connected or already released, there is nothing to unadvise, so
                // repeating Dispose only calls SuppressFinalize again.
                if (this.m_ConnectionPoint != null)
                {
                    try
                    {
                        // Every listed helper is unadvised by its stored cookie, across all
                        // events, before the connection point itself is released.
                        foreach (ITemperatureStageHeatShieldCodeControlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The release comes after the unadvise calls because they go through this
                        // same connection point.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                    }
                    catch (System.Exception)
                    {
                    }
                    // The fields are cleared outside the try, so the provider is unconnected
                    // afterwards even if a call above threw. A later add would connect again
                    // through Init.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // This is called on every Dispose, whether or not anything was released.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// This is the object handed to Advise. FHidden hides it from type library browsing, and
    /// ClassInterfaceType.None leaves IPatternPolygonEvents as the only interface COM callers
    /// reach. The provider creates one instance per subscription, with one of its two delegate
    /// fields set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPatternPolygonEvents_SinkHelper : IPatternPolygonEvents
    {
        
        /// <summary>
        /// Set by the provider's OnError add, and left null when this helper serves OnStateChanged.
        /// </summary>
        public IPatternPolygonEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// Set by the provider's OnStateChanged add, and left null when this helper serves OnError.
        /// </summary>
        public IPatternPolygonEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        
        /// <summary>
        /// Holds the Advise cookie, or 0 until Advise returns. Remove and Dispose pass it to
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source. It forwards the error code, and it does nothing on a helper
        /// created for OnStateChanged, whose error field is null.
        /// </summary>
        public void OnError(int ErrorCode)
        {
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(ErrorCode);
            }
        }
        
        /// <summary>
        /// Forwards the new enPatternState value, and does nothing when this helper was created for
        /// OnError.
        /// </summary>
        public void OnStateChanged(Rendario.XT.Instrument.gen.enPatternState State)
        {
            if ((this.m_OnStateChangedDelegate != null))
            {
                this.m_OnStateChangedDelegate(State);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers. Both delegates start null and the
        /// cookie starts at 0 until the provider fills them in.
        /// </summary>
        internal IPatternPolygonEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
            this.m_OnStateChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Provides two events over one shared connection point and one helper list, in the same add
    /// and remove scheme as the provider above.
    /// </summary>
    internal sealed class IPatternPolygonEvents_EventProvider : IPatternPolygonEvents_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called under the lock only while unconnected. It finds the connection point for the
        /// interface id below and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The 16 bytes are read in the Guid(byte[]) layout and have to name an outgoing
            // interface the container offers.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        39,
                        233,
                        89,
                        103,
                        245,
                        64,
                        57,
                        67,
                        152,
                        113,
                        86,
                        252,
                        188,
                        230,
                        58,
                        144});
            // A throwing lookup leaves both fields as they were, so a later add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add advises a separate helper, so an OnError handler added twice is called twice
        /// per error.
        /// </summary>
        public event IPatternPolygonEvents_OnErrorEventHandler OnError
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // The new helper has both delegates null until the assignment below sets the
                    // error one.
                    IPatternPolygonEvents_SinkHelper TempSinkHelper = new IPatternPolygonEvents_SinkHelper();
                    int Cookie = 0;
                    // Advise returns the cookie that identifies this helper's subscription on the
                    // shared connection point.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    TempSinkHelper.m_OnErrorDelegate = value;
                    // The helper is listed only after a successful Advise, so Dispose unadvises
                    // only cookies that were really issued.
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            // Detaches the first helper whose error delegate equals the handler. A handler added
            // through OnStateChanged never matches here.
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is taken before removal and decides below whether the
                        // connection is released.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            IPatternPolygonEvents_SinkHelper TempSinkHelper = ((IPatternPolygonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers created for OnStateChanged have a null error field and are
                            // skipped.
                            if (((TempSinkHelper.m_OnErrorDelegate != null) 
                                        && TempSinkHelper.m_OnErrorDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // For example, one OnError and one OnStateChanged helper give em =
                                // 2, so removing the error handler leaves the connection open for
                                // the other.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scheme, with the handler stored in the helper's state-changed field.
        /// </summary>
        public event IPatternPolygonEvents_OnStateChangedEventHandler OnStateChanged
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IPatternPolygonEvents_SinkHelper TempSinkHelper = new IPatternPolygonEvents_SinkHelper();
                    int Cookie = 0;
                    // Each OnStateChanged subscription gets its own sink on the COM side.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    // Only the state-changed field is set, so this helper ignores error
                    // notifications.
                    TempSinkHelper.m_OnStateChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // The count is captured once, and the break after the single RemoveAt
                        // keeps the indices valid.
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            IPatternPolygonEvents_SinkHelper TempSinkHelper = ((IPatternPolygonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Matching is by delegate equality on the state-changed field only.
                            if (((TempSinkHelper.m_OnStateChangedDelegate != null) 
                                        && TempSinkHelper.m_OnStateChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // The release happens only if this helper was the only one listed.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast to IConnectionPointContainer throws here if the object lacks that interface,
        /// before any event can be used.
        /// </summary>
        public IPatternPolygonEvents_EventProvider(object TempObj)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TempObj));
        }
        
        /// <summary>
        /// Unadvises every listed helper, releases the connection point, swallows any exception,
        /// and clears both fields.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // Does nothing while unconnected, so calling Dispose again is harmless.
                if (this.m_ConnectionPoint != null)
                {
                    try
                    {
                        // Helpers for both events are unadvised by their stored cookies.
                        foreach (IPatternPolygonEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                    }
                    catch (System.Exception)
                    {
                    }
                    // The fields are cleared outside the try, so the provider ends up unconnected
                    // even after an exception.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Called whether or not a connection was released.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The sink handed to Advise for IElementMapColoringModeEvents. It holds one delegate and the
    /// cookie of its own subscription.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IElementMapColoringModeEvents_SinkHelper : IElementMapColoringModeEvents
    {
        
        /// <summary>
        /// Set by the provider's SettingsChanged add, and it is the only delegate this helper
        /// carries.
        /// </summary>
        public IElementMapColoringModeEvents_SettingsChangedEventHandler m_SettingsChangedDelegate;
        
        /// <summary>
        /// Holds the Advise cookie, or 0 until Advise returns, and is used by remove and Dispose.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards a notification that carries no arguments, and does nothing while no delegate is
        /// set.
        /// </summary>
        public void SettingsChanged()
        {
            if ((this.m_SettingsChangedDelegate != null))
            {
                this.m_SettingsChangedDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers, which start with no delegate and a zero
        /// cookie.
        /// </summary>
        internal IElementMapColoringModeEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SettingsChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Exposes a single event, so every helper in its list belongs to SettingsChanged, and the
    /// connection closes when the last SettingsChanged handler is removed.
    /// </summary>
    internal sealed class IElementMapColoringModeEvents_EventProvider : IElementMapColoringModeEvents_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the lock on the first add while unconnected. It finds the connection point
        /// and creates a new, empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The 16 bytes are laid out as the Guid(byte[]) constructor reads them, and they name
            // the outgoing interface requested from the container.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        253,
                        129,
                        177,
                        161,
                        162,
                        61,
                        16,
                        78,
                        189,
                        90,
                        134,
                        178,
                        217,
                        91,
                        110,
                        99});
            // A failed lookup leaves the provider unconnected for the next add to retry.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates and advises its own helper, so duplicate handlers are called once per
        /// subscription.
        /// </summary>
        public event IElementMapColoringModeEvents_SettingsChangedEventHandler SettingsChanged
        {
            add
            {
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    IElementMapColoringModeEvents_SinkHelper TempSinkHelper = new IElementMapColoringModeEvents_SinkHelper();
                    int Cookie = 0;
                    // The cookie returned here is stored on the helper and is the only handle
                    // remove and Dispose use for this subscription.
                    this.m_ConnectionPoint.Advise(((object)(TempSinkHelper)), out Cookie);
                    TempSinkHelper.m_dwCookie = Cookie;
                    TempSinkHelper.m_SettingsChangedDelegate = value;
                    // Listing comes after Advise, so the list holds only advised helpers.
                    this.m_aEventSinkHelpers.Add(((object)(TempSinkHelper)));
                }
            }
            // Removes the first helper holding an equal delegate. Removing a handler that was
            // never added, or removing while unconnected, does nothing.
            remove
            {
                lock(this)
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int em = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < em); i = (i + 1))
                        {
                            IElementMapColoringModeEvents_SinkHelper TempSinkHelper = ((IElementMapColoringModeEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Since every helper here carries a SettingsChanged delegate, the null
                            // test only skips helpers whose delegate was set to null.
                            if (((TempSinkHelper.m_SettingsChangedDelegate != null) 
                                        && TempSinkHelper.m_SettingsChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                                // For example, two handlers added then both removed: the first
                                // removal sees em = 2 and keeps the connection, and the second
                                // sees em = 1 and releases it.
                                if ((em == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast to IConnectionPointContainer throws at construction if the object does not
        /// support it.
        /// </summary>
        public IElementMapColoringModeEvents_EventProvider(object TempObj)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TempObj));
        }
        
        /// <summary>
        /// Unadvises each remaining helper, releases the connection point, ignores any exception,
        /// and clears the fields.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // Skips all the work while unconnected, so repeated calls are no-ops apart from
                // SuppressFinalize.
                if (this.m_ConnectionPoint != null)
                {
                    try
                    {
                        // Each remaining subscription is ended by the cookie stored on its helper.
                        foreach (IElementMapColoringModeEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                    }
                    catch (System.Exception)
                    {
                    }
                    // The fields are cleared regardless of exceptions, so a later add reconnects
                    // through Init.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Called on every Dispose, whether or not a connection was open.
            System.GC.SuppressFinalize(this);
        }
    }
}
