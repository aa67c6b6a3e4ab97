/*
 * Adapts a COM connection-point event source to .NET events, so that subscribing to any of the
 * change events, such as EvActualTempChanged or EvStatusChanged, registers a sink helper with the
 * source through Advise. The constructor only stores the wrapped object as an
 * IConnectionPointContainer. Init looks up the connection point lazily on the first subscription,
 * and all events then share it. Each subscription is tracked in one shared list of sink helpers,
 * each holding its Advise cookie and the one delegate it was created for. Removal finds the
 * matching helper and calls Unadvise, and once the list empties it releases the connection point
 * so the next subscription starts over. Every add and remove locks on the provider instance, which
 * serializes all changes to the shared list and connection point.
 */
namespace xTInternal {
    
    
    internal sealed partial class IMdlTempControllerBaseEvents_EventProvider : IMdlTempControllerBaseEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor from the wrapped object. Init uses it to look up the
        /// connection point on the first add and again on any add after the list has been emptied.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscription, across all events of this provider, in the order
        /// they were added. It is null until the first add runs Init and is set back to null when
        /// the last helper is removed, which is how the remove accessors detect that nothing is
        /// subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by every event: each add calls Advise on it and each remove calls Unadvise. Null
        /// means either not yet initialized or released after the last removal, and each add tests
        /// it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the stored container for the connection point of one outgoing interface and starts
        /// an empty helper list. Only the add accessors call it, while holding the monitor on this
        /// instance and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Sixteen bytes is exactly the length the Guid(byte[]) constructor accepts; any other
            // length makes it throw ArgumentException.
            byte[] pIIDByte = new byte[16];
            pIIDByte[0] = ((byte)(229));
            pIIDByte[1] = ((byte)(195));
            pIIDByte[2] = ((byte)(207));
            pIIDByte[3] = ((byte)(25));
            pIIDByte[4] = ((byte)(220));
            pIIDByte[5] = ((byte)(221));
            pIIDByte[6] = ((byte)(72));
            pIIDByte[7] = ((byte)(70));
            pIIDByte[8] = ((byte)(180));
            pIIDByte[9] = ((byte)(105));
            pIIDByte[10] = ((byte)(102));
            pIIDByte[11] = ((byte)(228));
            pIIDByte[12] = ((byte)(137));
            pIIDByte[13] = ((byte)(25));
            pIIDByte[14] = ((byte)(75));
            pIIDByte[15] = ((byte)(40));
            // The Guid(byte[]) constructor reads the first three fields little-endian and the last
            // eight bytes in order, so the bytes above must keep this exact order to name the same
            // interface ID.
            System.Guid IIDCustomEvent = new System.Guid(pIIDByte);
            // The container returns the connection point for that interface ID through the out
            // parameter. It is then stored so that later adds and removes all work on this one
            // reference.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IIDCustomEvent, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Starts with an empty list. Init runs only when m_ConnectionPoint is null, and the
            // remove accessors null m_ConnectionPoint together with this list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribing opens a separate COM connection for this handler: a new sink helper is
        /// advised on the shared connection point and remembered in the list with its cookie and
        /// the delegate. Adding the same handler twice yields two helpers with two distinct
        /// cookies.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvActualTempChangedEventHandler EvActualTempChanged { add {
            // Locking on this instance serializes every add and remove of every event on this
            // provider, since all of them share the list and the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                // This is either the first subscription or the first after the last one was
                // removed, so the connection point and list are created now rather than in the
                // constructor.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Only this event's delegate field is filled on the helper and its other delegate
                // fields stay null. That is how the remove accessors tell which event a helper
                // belongs to.
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                // The cookie returned by Advise identifies this one connection and is the value
                // Unadvise needs later, so it is kept on the helper.
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvActualTempChangedDelegate = value;
                // The helper enters the list only after Advise has returned. If Init or Advise
                // throws, the list is left as it was and the finally block still releases the
                // lock.
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Unsubscribing searches the list from the front for the first helper whose delegate for
        // this event equals the given handler, unadvises that one connection and drops the helper.
        // A handler that was never added, or was added only to another event, matches nothing and
        // the call changes nothing.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no subscriptions exist, either because nothing has been added
                // yet or because the last one was already removed, so there is nothing to
                // unadvise.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read before any removal. It bounds the loop and, after a match,
                    // tells whether the removed helper was the only one left.
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers created for other events have a null field here and are skipped.
                        // Delegate.Equals compares target and method, so a separately created
                        // delegate for the same method on the same object also matches.
                        if (((SinkHelper.m_EvActualTempChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvActualTempChangedDelegate.Equals(value)) == true))) {
                            // Dropping the helper before Unadvise means it is already out of the
                            // list even if Unadvise throws. The loop must end at a break after
                            // this point, since every later index has shifted down by one.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // Worked case: with helpers for EvStatusChanged and
                            // EvActualTempChanged in the list, removing the EvActualTempChanged
                            // handler sees Count 2 and stops here, so the connection point stays
                            // for the remaining helper. Removing the EvStatusChanged handler
                            // afterwards sees Count 1 and falls through to the release.
                            if ((Count > 1)) {
                                break;
                            }
                            // Reached only when the removed helper was the last one.
                            // ReleaseComObject decrements the runtime callable wrapper's reference
                            // count on the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Nulling both fields returns the provider to its initial state, so
                            // the next add on any event runs Init and looks the connection point
                            // up again.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                // Released in finally so that an exception from Unadvise or ReleaseComObject does
                // not leave the instance locked for other subscribers.
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Same add steps as EvActualTempChanged, but the handler lands in
        /// m_EvTargetTempChangedDelegate, so only this event's remove accessor can match it later.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvTargetTempChangedEventHandler EvTargetTempChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvTargetTempChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Only the first matching helper goes per call: a handler subscribed here twice needs two
        // removes, and after the first remove the second connection stays advised.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvTargetTempChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvTargetTempChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            // The break is needed even when other helpers remain. Count still
                            // holds the size from before RemoveAt, so continuing the loop would
                            // index past the end of the shortened list.
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Each subscription gets its own cookie from Advise, independent of the helpers created
        /// for any other event on the same connection point.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvMeasuredTempChangedEventHandler EvMeasuredTempChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvMeasuredTempChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // The lookup reads m_EvMeasuredTempChangedDelegate only, so a handler added to
        // EvMeasuredTempChanged but passed to a different event's remove stays connected.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvMeasuredTempChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvMeasuredTempChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            // Whichever event's remove takes out the final helper releases the
                            // connection point for all events, because they all share it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// When another event has already run Init, this add skips it and advises on the existing
        /// connection point.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvActualRampChangedEventHandler EvActualRampChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvActualRampChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // On a provider with no subscriptions, m_aEventSinkHelpers is null and the call returns
        // without touching m_ConnectionPoint.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvActualRampChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvActualRampChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// m_dwCookie is set before the helper joins the list, so each helper in the list carries
        /// the cookie from its own Advise call.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvTargetRampChangedEventHandler EvTargetRampChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvTargetRampChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // This runs under the same lock as every add and remove here, so no other accessor can
        // change the list between reading Count and the RemoveAt below.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvTargetRampChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvTargetRampChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// A null handler is stored as given. Because the remove accessors skip helpers whose field
        /// is null, that subscription is not matched by any remove.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvMeasuredRampChangedEventHandler EvMeasuredRampChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvMeasuredRampChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Worked case with three helpers: Count is 3, and a match at index 1 is removed. The
        // helper from index 2 moves to index 1, Unadvise gets the removed helper's cookie, and the
        // loop breaks with two connections still advised.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvMeasuredRampChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvMeasuredRampChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Each add that completes grows m_aEventSinkHelpers by one, so the list length matches the
        /// number of Advise connections this provider holds.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvActualDeltaChangedEventHandler EvActualDeltaChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvActualDeltaChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        // The cast holds because the add accessors are the only code here that
                        // inserts into the list, and they insert only sink helpers.
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Convert.ToBoolean of a bool returns it unchanged, so the condition
                        // reduces to the null test plus the Equals result.
                        if (((SinkHelper.m_EvActualDeltaChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvActualDeltaChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Init runs before the helper is made, so if FindConnectionPoint throws, the add ends with
        /// no helper created and no cookie issued.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvTargetDeltaChangedEventHandler EvTargetDeltaChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvTargetDeltaChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Removing a handler that is not in the list walks all Count helpers, finds no match and
        // leaves both the connection point and the list as they were.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvTargetDeltaChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvTargetDeltaChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// After a remove has released the connection point, this add reaches Init again, which
        /// asks the same container for the connection point and builds a new list.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvMeasuredDeltaChangedEventHandler EvMeasuredDeltaChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvMeasuredDeltaChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvMeasuredDeltaChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvMeasuredDeltaChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            // Once this runs, the provider holds no reference to the connection
                            // point until the next add.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Handlers for this event are kept in m_EvActualHumidityChangedDelegate on their own
        /// helper, and helpers of other events in the list are unaffected.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvActualHumidityChangedEventHandler EvActualHumidityChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvActualHumidityChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // The search runs in insertion order, so when equal handlers were subscribed more than
        // once, the oldest subscription is the one removed.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvActualHumidityChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvActualHumidityChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Concurrent calls to this add from several threads are serialized by the monitor, so two
        /// first subscriptions cannot both run Init.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvTargetHumidityChangedEventHandler EvTargetHumidityChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvTargetHumidityChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvTargetHumidityChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvTargetHumidityChangedDelegate.Equals(value)) == true))) {
                            // Unadvise is passed the cookie stored at add time. It ends only that
                            // helper's connection, not the others on the same connection point.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        public event IMdlTempControllerBaseEvents_EvMeasuredHumidityChangedEventHandler EvMeasuredHumidityChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvMeasuredHumidityChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // If the matching helper is the only entry, Count is 1, the break below is skipped and the
        // connection point is released after Unadvise.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvMeasuredHumidityChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvMeasuredHumidityChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// EvStatusChanged shares the connection point and helper list with the value-change
        /// events; only the delegate field set on the helper differs.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvStatusChangedEventHandler EvStatusChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvStatusChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Removing the last status handler does not release the connection point while helpers for
        // other events remain, since Count covers helpers of all events.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvStatusChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvStatusChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// If Advise throws after a first-time Init, m_ConnectionPoint stays set and the list stays
        /// empty, so the next add skips Init and advises again.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvActualConstantPowerChangedEventHandler EvActualConstantPowerChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvActualConstantPowerChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // With an empty but non-null list, Count is 0, the loop body does not run and nothing is
        // unadvised or released.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvActualConstantPowerChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvActualConstantPowerChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// The handler itself is not passed to COM. The source receives only the helper, which
        /// holds the delegate.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvTargetConstantPowerChangedEventHandler EvTargetConstantPowerChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvTargetConstantPowerChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvTargetConstantPowerChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvTargetConstantPowerChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            // ReleaseComObject runs after Unadvise, so the final connection is
                            // ended while the connection point reference is still live.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// The lock on this instance is held for the whole add, including the call out to Advise on
        /// the COM source.
        /// </summary>
        public event IMdlTempControllerBaseEvents_EvMeasuredConstantPowerChangedEventHandler EvMeasuredConstantPowerChanged { add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IMdlTempControllerBaseEvents_SinkHelper SinkHelper = new IMdlTempControllerBaseEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(((object)(SinkHelper)), out cookie);
                SinkHelper.m_dwCookie = cookie;
                SinkHelper.m_EvMeasuredConstantPowerChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < Count); index = (index + 1)) {
                        IMdlTempControllerBaseEvents_SinkHelper SinkHelper = ((IMdlTempControllerBaseEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((SinkHelper.m_EvMeasuredConstantPowerChangedDelegate != null) 
                                    && (System.Convert.ToBoolean(SinkHelper.m_EvMeasuredConstantPowerChangedDelegate.Equals(value)) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                            if ((Count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // With both fields null, later removes on any event return at the null
                            // check until a new add runs Init.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Casts the wrapped object to IConnectionPointContainer, so an object that does not expose
        /// that interface makes construction throw InvalidCastException. No connection point is
        /// looked up and nothing is advised until the first handler is added.
        /// </summary>
        public IMdlTempControllerBaseEvents_EventProvider(object A_1) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1));
        }
        
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector not to run the finalizer again
        /// for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
