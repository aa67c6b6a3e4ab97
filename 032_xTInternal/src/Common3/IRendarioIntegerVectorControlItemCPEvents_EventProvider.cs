/*
 * Connects a COM source's connection-point events to three .NET events: OnValueChanged,
 * OnControllableChanged and OnLimitsChanged. Construction stores only the container. The first add
 * runs Init to find the connection point and create the helper list. Every add registers its own
 * sink helper through Advise and records its cookie. Every remove unadvises one matching helper
 * and, when none remain, releases the connection point so the next add starts again from Init. One
 * monitor on this instance guards all accessors and the shared fields.
 */
namespace Common3
{
    internal sealed partial class IRendarioIntegerVectorControlItemCPEvents_EventProvider : IRendarioIntegerVectorControlItemCPEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Kept for the life of the provider, because Init may need to look up the connection point
        /// again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per subscription, shared by all three events. It is null both before Init and
        /// after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means nothing is subscribed. Add tests it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // These 16 bytes form the interface identifier of the outgoing interface whose
            // connection point is requested.
            byte[] arr = new byte[16]
            {
                (byte) 146,
                (byte) 53,
                (byte) 40,
                (byte) 67,
                (byte) 163,
                (byte) 125,
                (byte) 107,
                (byte) 77,
                (byte) 186,
                (byte) 156,
                (byte) 108,
                (byte) 4,
                (byte) 63,
                (byte) 135,
                (byte) 100,
                (byte) 107
            };
            System.Guid guid = new System.Guid(arr);
            // An exception here leaves m_ConnectionPoint null, so the failed add changes nothing
            // and a later add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Starts an empty list each time the connection point is obtained.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event IRendarioIntegerVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            // This lock is shared with every other add and remove of this provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Sets up on the first subscription, or on the first one after a full release.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // A new helper for each add, so two adds of the same delegate give two sinks, two
                // cookies and two calls per event.
                IRendarioIntegerVectorControlItemCPEvents_SinkHelper iEventSinkHelper = new IRendarioIntegerVectorControlItemCPEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie from Advise is the only handle for later detaching this sink. If
                // Advise throws, the helper is not stored.
                this.m_ConnectionPoint.Advise(iEventSinkHelper, out pdwCookie);
                iEventSinkHelper.m_dwCookie = pdwCookie;
                // Leaving the other delegates null marks this helper as belonging to
                // OnValueChanged.
                iEventSinkHelper.m_OnValueChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(iEventSinkHelper);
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
                // Nothing has been added, or everything was already removed, so there is nothing
                // to do.
                if (this.m_aEventSinkHelpers == null)
                    return;
                // Captured before removal and used below to detect that the list has become empty.
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                while (true)
                {
                    IRendarioIntegerVectorControlItemCPEvents_SinkHelper iEventSinkHelper = (IRendarioIntegerVectorControlItemCPEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // The search stops at the first match, so one remove detaches one of possibly
                    // several identical subscriptions. Helpers of other events have null here.
                    if (iEventSinkHelper.m_OnValueChangedDelegate != null && iEventSinkHelper.m_OnValueChangedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise runs after RemoveAt. If it throws, the helper is already gone
                        // from the list.
                        this.m_ConnectionPoint.Unadvise(iEventSinkHelper.m_dwCookie);
                        // Count 1 before RemoveAt means the list is empty now. With count 3, for
                        // example, two helpers remain and the connection point is kept.
                        if (count <= 1)
                        {
                            // Drops the runtime wrapper and clears both fields, so the provider
                            // returns to its initial state.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                        }
                        break;
                    }
                    if (++index >= count)
                        break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Same scheme as OnValueChanged; only the OnControllableChanged delegate is set on its
        /// helpers.
        /// </summary>
        public event IRendarioIntegerVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                IRendarioIntegerVectorControlItemCPEvents_SinkHelper iEventSinkHelper = new IRendarioIntegerVectorControlItemCPEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(iEventSinkHelper, out pdwCookie);
                iEventSinkHelper.m_dwCookie = pdwCookie;
                iEventSinkHelper.m_OnControllableChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(iEventSinkHelper);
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
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                while (true)
                {
                    IRendarioIntegerVectorControlItemCPEvents_SinkHelper iEventSinkHelper = (IRendarioIntegerVectorControlItemCPEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Only helpers added through OnControllableChanged can match. Helpers of the
                    // other events keep count above 1 until they too are removed.
                    if (iEventSinkHelper.m_OnControllableChangedDelegate != null && iEventSinkHelper.m_OnControllableChangedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(iEventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                        }
                        break;
                    }
                    if (++index >= count)
                        break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// Same scheme for OnLimitsChanged, sharing the list and connection point with the other
        /// events.
        /// </summary>
        public event IRendarioIntegerVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                IRendarioIntegerVectorControlItemCPEvents_SinkHelper iEventSinkHelper = new IRendarioIntegerVectorControlItemCPEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(iEventSinkHelper, out pdwCookie);
                iEventSinkHelper.m_dwCookie = pdwCookie;
                iEventSinkHelper.m_OnLimitsChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(iEventSinkHelper);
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
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                while (true)
                {
                    IRendarioIntegerVectorControlItemCPEvents_SinkHelper iEventSinkHelper = (IRendarioIntegerVectorControlItemCPEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // A null OnLimitsChanged delegate marks a helper that belongs to another
                    // event.
                    if (iEventSinkHelper.m_OnLimitsChangedDelegate != null && iEventSinkHelper.m_OnLimitsChangedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(iEventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                        }
                        break;
                    }
                    if (++index >= count)
                        break;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        
        /// <summary>
        /// The argument is cast to IConnectionPointContainer, and the cast throws for an object
        /// that is not one. Nothing is advised here.
        /// </summary>
        public IRendarioIntegerVectorControlItemCPEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
        }
        
        /// <summary>
        /// Runs Finalize at once and suppresses the later finalizer call by the garbage collector.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize((object) this);
        }
    }
}
