/*
 * Delivers three slicer-axis notifications from a COM source to .NET handlers: the new state, the
 * new position and the new controllability. The sink helper implements ISlicerAxisEvents and
 * passes each callback's argument to its delegate field when that field is set. The provider looks
 * up the source's connection point on the first add. It advises one sink per added handler with
 * only that event's field filled, and records the sink with its cookie in a list shared by all
 * three events. Removing a handler unadvises the first matching sink, and when the list empties,
 * the connection point is released.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Instrument.gen;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// FHidden hides the class from type-library browsers. ClassInterfaceType.None means COM
    /// reaches it only through ISlicerAxisEvents, the interface the source calls back on.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ISlicerAxisEvents_SinkHelper : ISlicerAxisEvents
    {
        /// <summary>
        /// Filled by the provider only for StateChanged subscribers; it stays null in sinks advised
        /// for the other two events.
        /// </summary>
        public ISlicerAxisEvents_StateChangedEventHandler m_StateChangedDelegate;
        public void StateChanged(SlicerAxisState newState)
        {
            // A null slot means this sink belongs to another event, so the state callback is
            // dropped.
            if (m_StateChangedDelegate != null)
            {
                m_StateChangedDelegate(newState);
            }
        }
        public ISlicerAxisEvents_PositionChangedEventHandler m_PositionChangedDelegate;
        public void PositionChanged(double newPosition)
        {
            if (m_PositionChangedDelegate != null)
            {
                m_PositionChangedDelegate(newPosition);
            }
        }
        public ISlicerAxisEvents_ControllabilityChangedEventHandler m_ControllabilityChangedDelegate;
        /// <summary>
        /// Called by the source with the new controllability flag; the flag is dropped unless this
        /// sink was advised for ControllabilityChanged.
        /// </summary>
        public void ControllabilityChanged(bool newControllability)
        {
            if (m_ControllabilityChangedDelegate != null)
            {
                m_ControllabilityChangedDelegate(newControllability);
            }
        }
        /// <summary>
        /// Zero until the provider stores the cookie from Advise; the cookie is what Unadvise needs
        /// to detach this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// All three slots start null, so a sink forwards nothing until the provider assigns one
        /// delegate.
        /// </summary>
        internal ISlicerAxisEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_StateChangedDelegate = null;
            m_PositionChangedDelegate = null;
            m_ControllabilityChangedDelegate = null;
        }
    }

    internal sealed partial class ISlicerAxisEvents_EventProvider : ISlicerAxisEvents_Event, IDisposable
    {
        private IConnectionPointContainer ConnectionPointContainer;

        /// <summary>
        /// Sinks for all three events in add order. It is null before the first add and after the
        /// last removal.
        /// </summary>
        private ArrayList EventSinkHelpers;


        /// <summary>
        /// Null whenever no connection is held: add runs Init on null, and the last removal resets
        /// it to null.
        /// </summary>
        private IConnectionPoint ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing interface identified by the IID below and
        /// creates the empty sink list; add calls it only while ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid riid = new Guid(new byte[]
            {
                18,
                213,
                73,
                245,
                198,
                86,
                129,
                65,
                179,
                202,
                154,
                23,
                36,
                212,
                252,
                98
            });
            // A source without this connection point makes the call throw, so the add that
            // triggered Init fails without listing a sink.
            this.ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            this.EventSinkHelpers = new ArrayList();
        }

        public event ISlicerAxisEvents_StateChangedEventHandler StateChanged
        {
            add
            {
                // Serializes subscription changes on this provider so that Init, Advise and the
                // list update are not interleaved with another add or remove.
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.ISlicerAxisEvents_SinkHelper iSlicerAxisEvents_SinkHelper = new gen.ISlicerAxisEvents_SinkHelper();
                    int cookie;
                    // Connects the sink to the source; from here on the source may call it, and
                    // the returned cookie identifies it for Unadvise.
                    this.ConnectionPoint.Advise(iSlicerAxisEvents_SinkHelper, out cookie);
                    iSlicerAxisEvents_SinkHelper.m_dwCookie = cookie;
                    // Only the StateChanged slot is set, so this sink ignores position and
                    // controllability callbacks.
                    iSlicerAxisEvents_SinkHelper.m_StateChangedDelegate = value;
                    this.EventSinkHelpers.Add(iSlicerAxisEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Nothing has been advised when the list is null, so the remove does nothing.
                    if (this.EventSinkHelpers != null)
                    {
                        int count = this.EventSinkHelpers.Count;
                        // count is read before the loop and not refreshed; the break after
                        // RemoveAt stops the loop before that stale bound can overrun the
                        // shortened list.
                        for (int i = 0; i < count; i++)
                        {
                            gen.ISlicerAxisEvents_SinkHelper iSlicerAxisEvents_SinkHelper = (gen.ISlicerAxisEvents_SinkHelper)this.EventSinkHelpers[i];
                            // Delegate.Equals matches the same method on the same target; the
                            // earliest-added matching sink is removed, and a handler that was
                            // never added changes nothing.
                            if (iSlicerAxisEvents_SinkHelper.m_StateChangedDelegate != null && iSlicerAxisEvents_SinkHelper.m_StateChangedDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iSlicerAxisEvents_SinkHelper.m_dwCookie);
                                // count is the size before RemoveAt. Example: with one handler on
                                // each of the three events, removing the StateChanged handler sees
                                // 3 and keeps the connection; only the final removal, seeing 1,
                                // releases it.
                                if (count <= 1)
                                {
                                    // Releases the wrapper's reference to the connection point;
                                    // clearing both fields makes the next add run Init and
                                    // reconnect.
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public event ISlicerAxisEvents_PositionChangedEventHandler PositionChanged
        {
            add
            {
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.ISlicerAxisEvents_SinkHelper iSlicerAxisEvents_SinkHelper = new gen.ISlicerAxisEvents_SinkHelper();
                    int cookie;
                    this.ConnectionPoint.Advise(iSlicerAxisEvents_SinkHelper, out cookie);
                    iSlicerAxisEvents_SinkHelper.m_dwCookie = cookie;
                    // Fills only the PositionChanged slot; the source's double is passed on as is.
                    iSlicerAxisEvents_SinkHelper.m_PositionChangedDelegate = value;
                    this.EventSinkHelpers.Add(iSlicerAxisEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.EventSinkHelpers != null)
                    {
                        int count = this.EventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            gen.ISlicerAxisEvents_SinkHelper iSlicerAxisEvents_SinkHelper = (gen.ISlicerAxisEvents_SinkHelper)this.EventSinkHelpers[i];
                            // Compares only the PositionChanged slot, so delegates added through
                            // StateChanged or ControllabilityChanged are untouched.
                            if (iSlicerAxisEvents_SinkHelper.m_PositionChangedDelegate != null && iSlicerAxisEvents_SinkHelper.m_PositionChangedDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iSlicerAxisEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public event ISlicerAxisEvents_ControllabilityChangedEventHandler ControllabilityChanged
        {
            add
            {
                lock (this)
                {
                    if (this.ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    gen.ISlicerAxisEvents_SinkHelper iSlicerAxisEvents_SinkHelper = new gen.ISlicerAxisEvents_SinkHelper();
                    int cookie;
                    this.ConnectionPoint.Advise(iSlicerAxisEvents_SinkHelper, out cookie);
                    iSlicerAxisEvents_SinkHelper.m_dwCookie = cookie;
                    // Only the ControllabilityChanged slot is set in this sink.
                    iSlicerAxisEvents_SinkHelper.m_ControllabilityChangedDelegate = value;
                    this.EventSinkHelpers.Add(iSlicerAxisEvents_SinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.EventSinkHelpers != null)
                    {
                        int count = this.EventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            gen.ISlicerAxisEvents_SinkHelper iSlicerAxisEvents_SinkHelper = (gen.ISlicerAxisEvents_SinkHelper)this.EventSinkHelpers[i];
                            if (iSlicerAxisEvents_SinkHelper.m_ControllabilityChangedDelegate != null && iSlicerAxisEvents_SinkHelper.m_ControllabilityChangedDelegate.Equals(value))
                            {
                                this.EventSinkHelpers.RemoveAt(i);
                                this.ConnectionPoint.Unadvise(iSlicerAxisEvents_SinkHelper.m_dwCookie);
                                // Here too, a count of 1 taken before removal means this was the
                                // last sink of any of the three events.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.ConnectionPoint);
                                    this.ConnectionPoint = null;
                                    this.EventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        public ISlicerAxisEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException for a source that is not a connection-point
            // container; no connection is made until the first add.
            this.ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            // After the call above, SuppressFinalize keeps the runtime from running a finalizer
            // for this object later.
            GC.SuppressFinalize(this);
        }
    }
}
