/*
 * Connects COM connection-point events from electron beam control objects to .NET delegates. Each
 * event provider wraps the source's IConnectionPointContainer. The first handler added looks up
 * one connection point by interface ID. Every added handler then gets its own sink helper, advised
 * on that point, with the returned cookie stored on the helper. When the COM source calls a sink
 * method, the helper passes the value to its delegate. Removing a handler finds the first helper
 * holding an equal delegate for that event and unadvises it; when the last helper is removed, the
 * connection point is released and the next add reconnects. Adds and removes lock on the provider
 * instance, because they share the connection point and the helper list.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace XTLIBLib
{
    /// <summary>
    /// Receives calls on the outgoing event interface from the COM source. In the provider's add
    /// code, each helper has only one of its delegate slots set, so calls for the other events do
    /// nothing on that helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IElectronBeamControl3Events_SinkHelper : _IElectronBeamControl3Events
    {
        /// <summary>
        /// One handler slot per event. A null slot means this helper was not advised for that
        /// event, and the matching sink method returns without doing anything.
        /// </summary>
        public _IElectronBeamControl3Events_LandingEnergyActualValueChangedEventHandler
            m_LandingEnergyActualValueChangedDelegate;

        public _IElectronBeamControl3Events_LandingEnergyTargetValueChangedEventHandler
            m_LandingEnergyTargetValueChangedDelegate;

        public _IElectronBeamControl3Events_BeamDecelerationActualValueChangedEventHandler
            m_BeamDecelerationActualValueChangedDelegate;

        public _IElectronBeamControl3Events_BeamDecelerationTargetValueChangedEventHandler
            m_BeamDecelerationTargetValueChangedDelegate;

        public _IElectronBeamControl3Events_StageBiasActualValueChangedEventHandler
            m_StageBiasActualValueChangedDelegate;

        public _IElectronBeamControl3Events_StageBiasTargetValueChangedEventHandler
            m_StageBiasTargetValueChangedDelegate;

        public _IElectronBeamControl3Events_LensModeActualValueChangedEventHandler
            m_LensModeActualValueChangedDelegate;

        public _IElectronBeamControl3Events_LensModeTargetValueChangedEventHandler
            m_LensModeTargetValueChangedDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. Remove passes it to Unadvise
        /// to end exactly this connection. It stays zero until the provider sets it right after
        /// Advise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source with the new value and passed on unchanged to the stored
        /// delegate. The null check is needed because the source calls this method on every advised
        /// helper, including helpers that were added for other events.
        /// </summary>
        public void LandingEnergyActualValueChanged(double A_1)
        {
            if (m_LandingEnergyActualValueChangedDelegate != null)
            {
                m_LandingEnergyActualValueChangedDelegate(A_1);
            }
        }

        public void LandingEnergyTargetValueChanged(double A_1)
        {
            if (m_LandingEnergyTargetValueChangedDelegate != null)
            {
                m_LandingEnergyTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The bool deceleration state passes through as received. A helper added for a different
        /// event ignores the call.
        /// </summary>
        public void BeamDecelerationActualValueChanged(bool A_1)
        {
            if (m_BeamDecelerationActualValueChangedDelegate != null)
            {
                m_BeamDecelerationActualValueChangedDelegate(A_1);
            }
        }

        public void BeamDecelerationTargetValueChanged(bool A_1)
        {
            if (m_BeamDecelerationTargetValueChangedDelegate != null)
            {
                m_BeamDecelerationTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// Stage bias values pass through as doubles with no range or unit handling here; any
        /// checking is left to the handler.
        /// </summary>
        public void StageBiasActualValueChanged(double A_1)
        {
            if (m_StageBiasActualValueChangedDelegate != null)
            {
                m_StageBiasActualValueChangedDelegate(A_1);
            }
        }

        public void StageBiasTargetValueChanged(double A_1)
        {
            if (m_StageBiasTargetValueChangedDelegate != null)
            {
                m_StageBiasTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The LensMode value is passed on exactly as the COM side sent it, with no check that it
        /// is a defined member of the enum.
        /// </summary>
        public void LensModeActualValueChanged(LensMode A_1)
        {
            if (m_LensModeActualValueChangedDelegate != null)
            {
                m_LensModeActualValueChangedDelegate(A_1);
            }
        }

        public void LensModeTargetValueChanged(LensMode A_1)
        {
            if (m_LensModeTargetValueChangedDelegate != null)
            {
                m_LensModeTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. A new helper has no cookie and
        /// no delegates; the provider fills in one delegate and the cookie after Advise succeeds.
        /// </summary>
        internal _IElectronBeamControl3Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_LandingEnergyActualValueChangedDelegate = null;
            m_LandingEnergyTargetValueChangedDelegate = null;
            m_BeamDecelerationActualValueChangedDelegate = null;
            m_BeamDecelerationTargetValueChangedDelegate = null;
            m_StageBiasActualValueChangedDelegate = null;
            m_StageBiasTargetValueChangedDelegate = null;
            m_LensModeActualValueChangedDelegate = null;
            m_LensModeTargetValueChangedDelegate = null;
        }
    }

    internal sealed partial class _IElectronBeamControl3Events_EventProvider : _IElectronBeamControl3Events_Event, IDisposable
    {
        /// <summary>
        /// Source object, cast in the constructor. Init queries it for the connection point each
        /// time the provider reconnects.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Sink helpers currently advised, in the order they were added. It is null before the
        /// first add and after the last remove; Init creates a fresh one.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means not connected. Each add checks this field to decide whether it must
        /// call Init first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the outgoing event interface and starts an empty
        /// helper list. It is called only from an add while the lock is held, so two adds cannot
        /// both run it at once.
        /// </summary>
        private void Init()
        {
            IConnectionPoint obj = null;
            // The interface ID is built from sixteen fixed bytes; the Guid(byte[]) constructor
            // requires an array of exactly that length.
            byte[] array = new byte[16];
            array[0] = byte.MaxValue;
            array[1] = 234;
            array[2] = 129;
            array[3] = 247;
            array[4] = 112;
            array[5] = 83;
            array[6] = 225;
            array[7] = 73;
            array[8] = 179;
            array[9] = 229;
            array[10] = 229;
            array[11] = 139;
            array[12] = 129;
            array[13] = 100;
            array[14] = 155;
            array[15] = 158;
            var guid = new Guid(array);
            // The ID is passed by ref, as the COM signature requires. A failing HRESULT from this
            // ComTypes call is raised as an exception, which leaves m_ConnectionPoint null, so the
            // next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out obj);
            m_ConnectionPoint = obj;
            // Each reconnect starts with an empty helper list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribing does not combine delegates. Every handler gets its own sink helper and its
        /// own COM connection, so adding the same handler twice creates two connections and two
        /// calls per event.
        /// </summary>
        public event _IElectronBeamControl3Events_LandingEnergyActualValueChangedEventHandler LandingEnergyActualValueChanged { add
        {
            // Locks on the provider itself, so adds and removes for all eight events of this
            // provider run one at a time over the shared connection point and helper list.
            Monitor.Enter(this);
            try
            {
                // Lazy connect: the first add, or the first add after the last remove released the
                // connection, looks up the connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie. If Advise
                // throws, the helper is never put in the list, and finally still exits the
                // monitor.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LandingEnergyActualValueChangedDelegate = value;
                // The list keeps the helper reachable from .NET and holds the cookie that remove
                // needs later.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Searches helpers in add order for the first one whose slot for this event equals the
        // handler, using delegate equality (same target and method). Only that helper is unadvised
        // and the others stay connected. A handler that was never added, or a remove when there is
        // no list, changes nothing.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before removal, so the later count <= 1 test means this
                    // removal empties the list.
                    var count = m_aEventSinkHelpers.Count;
                    var num = 0;
                    if (0 < count)
                    {
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            // Helpers advised for other events have null in this slot and are
                            // skipped. Only the first match is removed, so a handler added twice
                            // needs two removes.
                            if (electronBeamControl3Events_SinkHelper.m_LandingEnergyActualValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_LandingEnergyActualValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
                            {
                                break;
                            }

                            num++;
                            // The search reached the end with no match, so return leaves the list
                            // and connection unchanged; finally still exits the monitor.
                            if (num >= count)
                            {
                                return;
                            }
                        }

                        // The helper is dropped from the list first, then disconnected on the COM
                        // side using its stored cookie.
                        m_aEventSinkHelpers.RemoveAt(num);
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
                        // Example: after two adds, count is 2. The first remove sees 2 and keeps
                        // the connection. The second sees 1, releases the connection point and
                        // clears both fields, so the next add runs Init again.
                        if (count <= 1)
                        {
                            // ReleaseComObject drops the runtime callable wrapper's reference to
                            // the connection point without waiting for garbage collection.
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
        /// Same add and remove pattern as above, using the landing energy target slot of a new
        /// helper. All events of this provider share one connection point and one helper list.
        /// </summary>
        public event _IElectronBeamControl3Events_LandingEnergyTargetValueChangedEventHandler LandingEnergyTargetValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LandingEnergyTargetValueChangedDelegate = value;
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
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            // Only this event's slot is compared. If the same delegate was also
                            // added for the actual-value event, that other helper is left in
                            // place.
                            if (electronBeamControl3Events_SinkHelper.m_LandingEnergyTargetValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_LandingEnergyTargetValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Clearing the list here is what makes the next remove for any event
                            // of this provider a no-op until some add calls Init again.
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
        /// Same pattern for the actual beam deceleration state; the handler receives a bool.
        /// </summary>
        public event _IElectronBeamControl3Events_BeamDecelerationActualValueChangedEventHandler BeamDecelerationActualValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeamDecelerationActualValueChangedDelegate = value;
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
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            // The slot is compared before Equals is called, so a helper whose slot
                            // is null can never match, even when the handler being removed is
                            // null.
                            if (electronBeamControl3Events_SinkHelper.m_BeamDecelerationActualValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_BeamDecelerationActualValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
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
        /// Same pattern for the target beam deceleration state.
        /// </summary>
        public event _IElectronBeamControl3Events_BeamDecelerationTargetValueChangedEventHandler BeamDecelerationTargetValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeamDecelerationTargetValueChangedDelegate = value;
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
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            if (electronBeamControl3Events_SinkHelper.m_BeamDecelerationTargetValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_BeamDecelerationTargetValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
                        // This release happens only when this event's remove empties the shared
                        // list, so handlers still attached to other events keep the connection
                        // alive.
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
        /// Same pattern for the actual stage bias value.
        /// </summary>
        public event _IElectronBeamControl3Events_StageBiasActualValueChangedEventHandler StageBiasActualValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StageBiasActualValueChangedDelegate = value;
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
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            if (electronBeamControl3Events_SinkHelper.m_StageBiasActualValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_StageBiasActualValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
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
        /// Same pattern for the target stage bias value.
        /// </summary>
        public event _IElectronBeamControl3Events_StageBiasTargetValueChangedEventHandler StageBiasTargetValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StageBiasTargetValueChangedDelegate = value;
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
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            if (electronBeamControl3Events_SinkHelper.m_StageBiasTargetValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_StageBiasTargetValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
                        // Example: one handler on each of two events gives count 2. Removing
                        // either sees 2 and keeps the connection; removing the other then sees 1
                        // and releases it.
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
        /// Same pattern for the actual lens mode; handlers receive the LensMode value.
        /// </summary>
        public event _IElectronBeamControl3Events_LensModeActualValueChangedEventHandler LensModeActualValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LensModeActualValueChangedDelegate = value;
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
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            if (electronBeamControl3Events_SinkHelper.m_LensModeActualValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_LensModeActualValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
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
        /// Same pattern for the target lens mode, the eighth and last event of this provider.
        /// </summary>
        public event _IElectronBeamControl3Events_LensModeTargetValueChangedEventHandler LensModeTargetValueChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl3Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LensModeTargetValueChangedDelegate = value;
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
                        _IElectronBeamControl3Events_SinkHelper electronBeamControl3Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl3Events_SinkHelper =
                                (_IElectronBeamControl3Events_SinkHelper) m_aEventSinkHelpers[num];
                            if (electronBeamControl3Events_SinkHelper.m_LensModeTargetValueChangedDelegate != null &&
                                (electronBeamControl3Events_SinkHelper.m_LensModeTargetValueChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl3Events_SinkHelper.m_dwCookie);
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
        /// Only stores the source, cast to IConnectionPointContainer. An object that does not
        /// implement it throws InvalidCastException here. No connection is made until the first
        /// handler is added.
        /// </summary>
        public _IElectronBeamControl3Events_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        /// <summary>
        /// Calls this class's Finalize directly, then suppresses finalization so the garbage
        /// collector does not run that cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the parameterless aperture notification. It works like the sink above but has a
    /// single delegate slot.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IElectronBeamControl4Events_SinkHelper : _IElectronBeamControl4Events
    {
        public _IElectronBeamControl4Events_ActiveApertureChangedEventHandler m_ActiveApertureChangedDelegate;

        /// <summary>
        /// Set from Advise by the provider's add and read by its remove for Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Carries no argument; the call only signals that the active aperture changed, and the
        /// handler must query the source for details.
        /// </summary>
        public void ActiveApertureChanged()
        {
            if (m_ActiveApertureChangedDelegate != null)
            {
                m_ActiveApertureChangedDelegate();
            }
        }

        /// <summary>
        /// Starts with no cookie and no delegate; the provider's add fills both in.
        /// </summary>
        internal _IElectronBeamControl4Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_ActiveApertureChangedDelegate = null;
        }
    }

    internal sealed partial class _IElectronBeamControl4Events_EventProvider : _IElectronBeamControl4Events_Event, IDisposable
    {
        /// <summary>
        /// Source object cast in the constructor and queried in Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers currently advised, in add order. It is null before the first add and after the
        /// last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means not connected, so the next add calls Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the other provider, with this interface's own sixteen-byte ID. Its
        /// connection point and helper list are separate from the other provider's, even for the
        /// same source object.
        /// </summary>
        private void Init()
        {
            IConnectionPoint obj = null;
            byte[] array = new byte[16];
            array[0] = 174;
            array[1] = 15;
            array[2] = 59;
            array[3] = 133;
            array[4] = 67;
            array[5] = 15;
            array[6] = 122;
            array[7] = 69;
            array[8] = 142;
            array[9] = 248;
            array[10] = 111;
            array[11] = 253;
            array[12] = 127;
            array[13] = 141;
            array[14] = 107;
            array[15] = 251;
            var guid = new Guid(array);
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out obj);
            m_ConnectionPoint = obj;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler gets its own helper and COM connection under the provider lock. The first
        /// add, or the first add after a full release, connects through Init.
        /// </summary>
        public event _IElectronBeamControl4Events_ActiveApertureChangedEventHandler ActiveApertureChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var sinkHelper = new _IElectronBeamControl4Events_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ActiveApertureChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes the first helper whose delegate equals the handler and unadvises it by cookie.
        // An unknown handler changes nothing.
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
                        _IElectronBeamControl4Events_SinkHelper electronBeamControl4Events_SinkHelper;
                        while (true)
                        {
                            electronBeamControl4Events_SinkHelper =
                                (_IElectronBeamControl4Events_SinkHelper) m_aEventSinkHelpers[num];
                            // With only one event on this interface, every helper's slot is set,
                            // so the null test matters only for helpers added with a null handler.
                            if (electronBeamControl4Events_SinkHelper.m_ActiveApertureChangedDelegate != null &&
                                (electronBeamControl4Events_SinkHelper.m_ActiveApertureChangedDelegate.Equals(value) ? 1 : 0) != 0)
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
                        m_ConnectionPoint.Unadvise(electronBeamControl4Events_SinkHelper.m_dwCookie);
                        // Example: three adds then three removes. The removes see counts of 3, 2
                        // and 1, and only the third releases the connection point and clears the
                        // list.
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
        /// InvalidCastException here; no connection is made yet.
        /// </summary>
        public _IElectronBeamControl4Events_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) A_1;
        }

        /// <summary>
        /// Runs Finalize directly, then tells the garbage collector not to run it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
