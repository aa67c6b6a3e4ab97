/*
 * Bridges COM connection-point events to .NET delegates for several event interfaces. Each event
 * provider wraps an object that must implement IConnectionPointContainer. On the first
 * subscription it looks up one connection point by interface ID. For every added handler it
 * creates a sink helper, registers it with Advise, and keeps it with its cookie in a list that all
 * events of that provider share. The COM source then calls the sink helper's interface methods,
 * which forward to the delegate that helper carries; removing a handler unadvises its helper and
 * releases the connection point when no helper is left.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Rendario.XT.Instrument.gen
{
    internal sealed partial class IEDSDataSourceEvents_EventProvider : IEDSDataSourceEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and read only by Init, so the cast made there must succeed
        /// before any subscription can work.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in add order, for every event of this provider.
        /// It is null before the first add and again after the last helper is removed, and the
        /// remove accessors treat null as nothing subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs. The add accessors take null as the signal to call Init, and the
        /// remove accessors set it back to null after releasing it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from an add accessor, under that accessor's lock. It fetches the connection
        /// point for this provider's event interface and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPointRef = null;
            // The event interface ID, built from its 16-byte form; FindConnectionPoint selects the
            // connection point by this value.
            Guid g = new Guid(new byte[] { 51, 238, 59, 193, 238, 3, 65, 64, 166, 15, 49, 80, 83, 27, 126, 25 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPointRef);
            // Advise and Unadvise are later called on the reference stored here.
            this.m_ConnectionPoint = (IConnectionPoint)connectionPointRef;
            // A fresh list is made on each Init. The remove path has already nulled the old one
            // when the last helper went, so no helper from an earlier subscription cycle is
            // carried over.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each handler added here gets its own sink helper and its own Advise registration. The
        /// COM source therefore calls one helper per handler rather than one shared multicast
        /// delegate.
        /// </summary>
        public event IEDSDataSourceEvents_SpectrumChangedEventHandler SpectrumChanged { add
        {
            // Locks on the provider instance, so this accessor and every other add or remove on
            // the same provider run one at a time; Init and the list changes are never
            // interleaved.
            Monitor.Enter(this);
            try
            {
                // True on the first subscription and on the first one after all helpers were
                // removed.
                if (ReferenceEquals(m_ConnectionPoint, null))
                {
                    Init();
                }
                var sinkHelper = new IEDSDataSourceEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is assigned, so a callback arriving in between
                // finds the field null and the helper skips it. If Advise throws, the helper is
                // never listed, and finally still releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Unadvise needs this cookie later to drop exactly this registration.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SpectrumChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes at most one subscription: the first helper in add order whose SpectrumChanged
        // delegate equals value. A value never added, or a remove made while the list is null,
        // changes nothing.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (!ReferenceEquals(m_aEventSinkHelpers, null))
                {
                    // The count is read before any removal, so it still holds the old size after
                    // RemoveAt, and a value of 1 means the list is now empty. Example: with three
                    // helpers and a match at index 1, helperCount is 3, so the helper is removed
                    // and unadvised and two remain.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            IEDSDataSourceEvents_SinkHelper sinkHelper = (IEDSDataSourceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers created for StateChanged or OnReset leave this field null
                            // and are skipped. Delegate.Equals compares target and method, so a
                            // new delegate to the same method on the same object still matches.
                            if ((!ReferenceEquals(sinkHelper.m_SpectrumChangedDelegate, null)) && sinkHelper.m_SpectrumChangedDelegate
                                  .Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other helpers, possibly for other events, still depend on the
                                // connection point, so it stays open.
                                if (helperCount > 1)
                                    break;
                                // Reached only when the matched helper was the only one listed.
                                // Example: one handler added and then removed gives helperCount 1.
                                // The COM reference is released and both fields are nulled, so the
                                // next add calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances only when nothing matched. Every match leaves the
                            // loop through break, so the loop never walks the list after RemoveAt
                            // has shifted it.
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Subscribes the same way as SpectrumChanged, but the new helper carries only the
        /// StateChanged delegate. It shares the provider's connection point and helper list with
        /// the other two events.
        /// </summary>
        public event IEDSDataSourceEvents_StateChangedEventHandler StateChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (ReferenceEquals(m_ConnectionPoint, null))
                {
                    Init();
                }
                var sinkHelper = new IEDSDataSourceEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StateChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Matches only on the StateChanged field, so helpers added through SpectrumChanged or
        // OnReset are never removed here.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (!ReferenceEquals(m_aEventSinkHelpers, null))
                {
                    // Pre-removal size, as in SpectrumChanged. A value of 1 after a match means
                    // this was the last helper of any event.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            IEDSDataSourceEvents_SinkHelper sinkHelper = (IEDSDataSourceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((!ReferenceEquals(sinkHelper.m_StateChangedDelegate, null)) && sinkHelper.m_StateChangedDelegate
                                  .Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other subscriptions remain, so the connection point stays in
                                // use.
                                if (helperCount > 1)
                                    break;
                                // The last helper is gone, so the connection point is released and
                                // the next add of any event runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Subscribes the same way as the other two events; the helper's OnReset field is set after
        /// Advise returns its cookie.
        /// </summary>
        public event IEDSDataSourceEvents_OnResetEventHandler OnReset { add
        {
            Monitor.Enter(this);
            try
            {
                if (ReferenceEquals(m_ConnectionPoint, null))
                {
                    Init();
                }
                var sinkHelper = new IEDSDataSourceEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnResetDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes only the first helper whose OnReset delegate equals value. Nothing happens when
        // no helper matches or the list is null.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (!ReferenceEquals(m_aEventSinkHelpers, null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            IEDSDataSourceEvents_SinkHelper sinkHelper = (IEDSDataSourceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers for the other two events have a null OnReset field and fail
                            // the first test.
                            if ((!ReferenceEquals(sinkHelper.m_OnResetDelegate, null)) && sinkHelper.m_OnResetDelegate
                                  .Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (helperCount > 1)
                                    break;
                                // Only when helperCount was 1 does teardown happen here. Example:
                                // with SpectrumChanged and OnReset each subscribed once, removing
                                // OnReset sees helperCount 2 and keeps the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// The cast throws InvalidCastException at construction when obj does not support
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public IEDSDataSourceEvents_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Runs this instance's Finalize, then suppresses finalization so the garbage collector
        /// does not call Finalize a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives the ElementQuantificationColoringModeConfig callbacks from the COM source. FHidden
    /// hides the class from type-library browsers, and ClassInterfaceType.None exposes only the
    /// implemented event interface to COM. Each instance is made by one add accessor and has one of
    /// its three delegate fields set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IElementQuantificationColoringModeConfigEvents_SinkHelper : IElementQuantificationColoringModeConfigEvents
    {
        public IElementQuantificationColoringModeConfigEvents_SegmentationConfigChangedEventHandler m_SegmentationConfigChangedDelegate;

        public IElementQuantificationColoringModeConfigEvents_AnalysisConfigChangedEventHandler m_AnalysisConfigChangedDelegate;

        public IElementQuantificationColoringModeConfigEvents_ColorConfigChangedEventHandler m_ColorConfigChangedDelegate;

        /// <summary>
        /// Zero until the add accessor stores the cookie that Advise returned; the remove accessors
        /// pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The COM source calls every interface method on every helper it holds. This forwards only
        /// on a helper created for SegmentationConfigChanged and does nothing on the others.
        /// </summary>
        public void SegmentationConfigChanged()
        {
            if ((m_SegmentationConfigChangedDelegate != null))
            {
                m_SegmentationConfigChangedDelegate();
            }
        }

        /// <summary>
        /// Forwards only when this helper was created for AnalysisConfigChanged; otherwise the
        /// field is null and nothing runs.
        /// </summary>
        public void AnalysisConfigChanged()
        {
            if ((m_AnalysisConfigChangedDelegate != null))
            {
                m_AnalysisConfigChangedDelegate();
            }
        }

        /// <summary>
        /// Forwards only when this helper was created for ColorConfigChanged.
        /// </summary>
        public void ColorConfigChanged()
        {
            if ((m_ColorConfigChangedDelegate != null))
            {
                m_ColorConfigChangedDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. Every field starts empty, and the
        /// provider then sets one delegate and the cookie.
        /// </summary>
        internal IElementQuantificationColoringModeConfigEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SegmentationConfigChangedDelegate = null;
            m_AnalysisConfigChangedDelegate = null;
            m_ColorConfigChangedDelegate = null;
        }
    }

    internal sealed partial class IElementQuantificationColoringModeConfigEvents_EventProvider : IElementQuantificationColoringModeConfigEvents_Event, IDisposable
    {
        /// <summary>
        /// Read only by Init; the constructor's cast supplies it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler across all three events. Null before the first add and
        /// after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs; a null value here makes the next add call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point by this event interface's own ID and starts an empty
        /// helper list. It runs under an add accessor's lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPointRef = null;
            // The 16-byte form of the event interface ID passed to FindConnectionPoint.
            Guid g = new Guid(new byte[] { 11, 229, 104, 17, 6, 233, 248, 68, 166, 104, 94, 17, 163, 98, 162, 165 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPointRef);
            this.m_ConnectionPoint = (IConnectionPoint)connectionPointRef;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// One helper and one Advise registration per handler. The helper carries only the
        /// SegmentationConfigChanged delegate.
        /// </summary>
        public event IElementQuantificationColoringModeConfigEvents_SegmentationConfigChangedEventHandler SegmentationConfigChanged { add
        {
            // The lock on this instance serializes all adds and removes of the three events.
            Monitor.Enter(this);
            try
            {
                if (ReferenceEquals(m_ConnectionPoint, null))
                {
                    Init();
                }
                var sinkHelper = new IElementQuantificationColoringModeConfigEvents_SinkHelper();
                int cookie = 0;
                // The cookie is stored before the helper is listed, so every listed helper can be
                // unadvised.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SegmentationConfigChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes the first helper whose SegmentationConfigChanged delegate equals value. Nothing
        // happens when none matches or the list is null.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (!ReferenceEquals(m_aEventSinkHelpers, null))
                {
                    // Pre-removal count; 1 means the list is empty after the match.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            IElementQuantificationColoringModeConfigEvents_SinkHelper sinkHelper = (IElementQuantificationColoringModeConfigEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers for AnalysisConfigChanged or ColorConfigChanged have a null
                            // field here and are skipped.
                            if ((!ReferenceEquals(sinkHelper.m_SegmentationConfigChangedDelegate, null)) && sinkHelper.m_SegmentationConfigChangedDelegate
                                  .Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other helpers still rely on the connection point.
                                if (helperCount > 1)
                                    break;
                                // The last helper is removed, so the connection point is released
                                // and both fields are reset for a later Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Subscribes like SegmentationConfigChanged, with the helper carrying only the
        /// AnalysisConfigChanged delegate.
        /// </summary>
        public event IElementQuantificationColoringModeConfigEvents_AnalysisConfigChangedEventHandler AnalysisConfigChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (ReferenceEquals(m_ConnectionPoint, null))
                {
                    Init();
                }
                var sinkHelper = new IElementQuantificationColoringModeConfigEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AnalysisConfigChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes at most the first helper whose AnalysisConfigChanged delegate equals value.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (!ReferenceEquals(m_aEventSinkHelpers, null))
                {
                    // Example: with two helpers and a match at index 0, helperCount is 2, so the
                    // loop breaks after Unadvise and one helper remains.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            IElementQuantificationColoringModeConfigEvents_SinkHelper sinkHelper = (IElementQuantificationColoringModeConfigEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((!ReferenceEquals(sinkHelper.m_AnalysisConfigChangedDelegate, null)) && sinkHelper.m_AnalysisConfigChangedDelegate
                                  .Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (helperCount > 1)
                                    break;
                                // Reached only when helperCount was 1. The next add of any of the
                                // three events runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Subscribes like the other two events, with the helper carrying only the
        /// ColorConfigChanged delegate.
        /// </summary>
        public event IElementQuantificationColoringModeConfigEvents_ColorConfigChangedEventHandler ColorConfigChanged { add
        {
            Monitor.Enter(this);
            try
            {
                if (ReferenceEquals(m_ConnectionPoint, null))
                {
                    Init();
                }
                var sinkHelper = new IElementQuantificationColoringModeConfigEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ColorConfigChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes the first helper whose ColorConfigChanged delegate equals value; a handler added
        // twice needs two removes.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (!ReferenceEquals(m_aEventSinkHelpers, null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            IElementQuantificationColoringModeConfigEvents_SinkHelper sinkHelper = (IElementQuantificationColoringModeConfigEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only helpers made through ColorConfigChanged can match here.
                            if ((!ReferenceEquals(sinkHelper.m_ColorConfigChangedDelegate, null)) && sinkHelper.m_ColorConfigChangedDelegate
                                  .Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (helperCount > 1)
                                    break;
                                // The connection point is released only with the last helper,
                                // whichever event that helper served.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// The cast fails at construction when obj lacks IConnectionPointContainer. The first add
        /// makes the first COM call.
        /// </summary>
        public IElementQuantificationColoringModeConfigEvents_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector not to call it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives ILiveEdsSource callbacks. With a single event, every helper of this type carries
    /// the StateChanged delegate of one subscription.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ILiveEdsSourceEvents_SinkHelper : ILiveEdsSourceEvents
    {
        public ILiveEdsSourceEvents_StateChangedEventHandler m_StateChangedDelegate;

        /// <summary>
        /// Holds the Advise cookie that the provider's remove accessor passes to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A call that arrives between Advise and the delegate assignment finds null here and is
        /// ignored.
        /// </summary>
        public void StateChanged()
        {
            if ((m_StateChangedDelegate != null))
            {
                m_StateChangedDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. The delegate and cookie start empty
        /// until the add accessor fills them.
        /// </summary>
        internal ILiveEdsSourceEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_StateChangedDelegate = null;
        }
    }

    internal sealed partial class ILiveEdsSourceEvents_EventProvider : ILiveEdsSourceEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor's cast and read by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// With only one event, this list holds exactly the StateChanged subscriptions; it is null
        /// before the first and after the last.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here makes the next add run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up this interface's connection point by its ID and starts a new helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPointRef = null;
            // The 16-byte form of the event interface ID.
            Guid g = new Guid(new byte[] { 135, 127, 92, 246, 177, 94, 111, 68, 148, 163, 237, 12, 12, 189, 140, 181 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPointRef);
            this.m_ConnectionPoint = (IConnectionPoint)connectionPointRef;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each added handler gets its own helper and its own Advise cookie. Adding the same
        /// delegate twice registers it twice.
        /// </summary>
        public event ILiveEdsSourceEvents_StateChangedEventHandler StateChanged { add
        {
            // Locks on the provider so lookup, Advise and list changes are serialized.
            Monitor.Enter(this);
            try
            {
                if (ReferenceEquals(m_ConnectionPoint, null))
                {
                    Init();
                }
                var sinkHelper = new ILiveEdsSourceEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StateChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Removes the first helper whose delegate equals value and unadvises it. Nothing happens
        // when none matches or the list is null.
        remove
        {
            Monitor.Enter(this);
            try
            {
                if (!ReferenceEquals(m_aEventSinkHelpers, null))
                {
                    // Example: with helperCount 1, a match empties the list, and the connection
                    // point is then released.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount)
                    {
                        do
                        {
                            ILiveEdsSourceEvents_SinkHelper sinkHelper = (ILiveEdsSourceEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((!ReferenceEquals(sinkHelper.m_StateChangedDelegate, null)) && sinkHelper.m_StateChangedDelegate
                                  .Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other StateChanged subscriptions remain, so the connection point
                                // stays open.
                                if (helperCount > 1)
                                    break;
                                // The last subscription is gone; releasing and nulling makes the
                                // next add look the connection point up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        } }

        /// <summary>
        /// Casting to IConnectionPointContainer throws at construction if obj does not support it.
        /// </summary>
        public ILiveEdsSourceEvents_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Runs Finalize, then suppresses the garbage collector's own call to it.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives the external-transfer-state callbacks from the COM source. Each of its nine methods
    /// forwards its argument unchanged to the matching delegate, and only when that delegate is
    /// set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IControlItemExternalTransferStateEvents_SinkHelper : IControlItemExternalTransferStateEvents
    {
        public IControlItemExternalTransferStateEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        public IControlItemExternalTransferStateEvents_OnTargetValueChangedEventHandler m_OnTargetValueChangedDelegate;

        public IControlItemExternalTransferStateEvents_OnFinishedEventHandler m_OnFinishedDelegate;

        public IControlItemExternalTransferStateEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

        public IControlItemExternalTransferStateEvents_OnAbortableChangedEventHandler m_OnAbortableChangedDelegate;

        public IControlItemExternalTransferStateEvents_OnStateAllowedChangedEventHandler m_OnStateAllowedChangedDelegate;

        public IControlItemExternalTransferStateEvents_OnStateDisallowedChangedEventHandler m_OnStateDisallowedChangedDelegate;

        public IControlItemExternalTransferStateEvents_OnErrorEventHandler m_OnErrorDelegate;

        /// <summary>
        /// The field and method names begin with an underscore and keep it; the callback passes its
        /// int value straight through.
        /// </summary>
        public IControlItemExternalTransferStateEvents__OnSynchronizedChangedEventHandler m__OnSynchronizedChangedDelegate;

        /// <summary>
        /// Zero until set from Advise; it identifies this helper's registration for Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the reported state value unchanged; this is a no-op unless the helper was
        /// created for OnValueChanged.
        /// </summary>
        public void OnValueChanged(enLoadlockExternalExchange stateValue)
        {
            if ((m_OnValueChangedDelegate != null))
            {
                m_OnValueChangedDelegate(stateValue);
            }
        }

        /// <summary>
        /// Passes the target state on unchanged, only when the target-value delegate is set.
        /// </summary>
        public void OnTargetValueChanged(enLoadlockExternalExchange targetStateValue)
        {
            if ((m_OnTargetValueChangedDelegate != null))
            {
                m_OnTargetValueChangedDelegate(targetStateValue);
            }
        }

        /// <summary>
        /// Carries no data; forwards only when the OnFinished delegate is set.
        /// </summary>
        public void OnFinished()
        {
            if ((m_OnFinishedDelegate != null))
            {
                m_OnFinishedDelegate();
            }
        }

        /// <summary>
        /// Forwards the flag as given.
        /// </summary>
        public void OnControllableChanged(bool flag)
        {
            if ((m_OnControllableChangedDelegate != null))
            {
                m_OnControllableChangedDelegate(flag);
            }
        }

        /// <summary>
        /// Forwards the flag as given, only when the abortable delegate is set.
        /// </summary>
        public void OnAbortableChanged(bool flag)
        {
            if ((m_OnAbortableChangedDelegate != null))
            {
                m_OnAbortableChangedDelegate(flag);
            }
        }

        /// <summary>
        /// The allowed and disallowed callbacks each forward a state value to their own delegate.
        /// </summary>
        public void OnStateAllowedChanged(enLoadlockExternalExchange stateValue)
        {
            if ((m_OnStateAllowedChangedDelegate != null))
            {
                m_OnStateAllowedChangedDelegate(stateValue);
            }
        }

        public void OnStateDisallowedChanged(enLoadlockExternalExchange stateValue)
        {
            if ((m_OnStateDisallowedChangedDelegate != null))
            {
                m_OnStateDisallowedChangedDelegate(stateValue);
            }
        }

        /// <summary>
        /// The integer reason is forwarded as received.
        /// </summary>
        public void OnError(int reason)
        {
            if ((m_OnErrorDelegate != null))
            {
                m_OnErrorDelegate(reason);
            }
        }

        /// <summary>
        /// Forwards only when the delegate is set, so a helper made for another callback ignores
        /// this one.
        /// </summary>
        public void _OnSynchronizedChanged(int value)
        {
            if ((m__OnSynchronizedChangedDelegate != null))
            {
                m__OnSynchronizedChangedDelegate(value);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. All nine delegates and the cookie start
        /// empty.
        /// </summary>
        internal IControlItemExternalTransferStateEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnValueChangedDelegate = null;
            m_OnTargetValueChangedDelegate = null;
            m_OnFinishedDelegate = null;
            m_OnControllableChangedDelegate = null;
            m_OnAbortableChangedDelegate = null;
            m_OnStateAllowedChangedDelegate = null;
            m_OnStateDisallowedChangedDelegate = null;
            m_OnErrorDelegate = null;
            m__OnSynchronizedChangedDelegate = null;
        }
    }
}
