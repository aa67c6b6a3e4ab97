/*
 * Connects a COM object's connection-point events to three .NET events: OnValueChanged,
 * OnControllableChanged and OnLimitsChanged. The constructor only stores the source as a
 * connection point container. The first add calls Init, which looks up the connection point and
 * creates the helper list. Each add then advises a new sink helper and keeps it with its cookie.
 * Each remove finds the matching helper and unadvises it; once no helper is left, it releases the
 * connection point, so a later add starts over with Init. All six accessors lock on this instance,
 * so the three shared fields change under one lock.
 */
namespace Common3
{
    internal sealed partial class IRendarioFloatVectorControlItem3FCLEvents_EventProvider : IRendarioFloatVectorControlItem3FCLEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, which may query it again after each
        /// full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, for all three events in one list. It is null
        /// before the first Init and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last subscription is removed. Add checks it for
        /// null to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // These 16 bytes form the interface identifier of the outgoing event interface that
            // FindConnectionPoint is asked for.
            byte[] arr = new byte[16]
            {
                (byte) 220,
                (byte) 47,
                (byte) 29,
                (byte) 158,
                (byte) 106,
                (byte) 72,
                (byte) 230,
                (byte) 76,
                (byte) 157,
                (byte) 214,
                (byte) 248,
                (byte) 231,
                (byte) 63,
                (byte) 146,
                (byte) 186,
                (byte) 79
            };
            System.Guid guid = new System.Guid(arr);
            // A failure here surfaces as an exception before the assignment below, so
            // m_ConnectionPoint stays null and the next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // The list is created together with the connection point, and remove clears the two
            // together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event IRendarioFloatVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            // Locks on this instance, the same monitor that every add and remove of all three
            // events uses. Init, Advise and the list update therefore happen as one step.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs Init on the first subscription, and on the first subscription after the
                // last one was removed.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // Each add gets its own helper and its own Advise call. Subscribing the same
                // delegate twice registers two separate sinks with the COM source.
                IRendarioFloatVectorControlItem3FCLEvents_SinkHelper iEventSinkHelper = new IRendarioFloatVectorControlItem3FCLEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise gives the helper to the COM source, which then calls its methods, and
                // returns the cookie that Unadvise needs. If Advise throws, the helper never
                // reaches the list.
                this.m_ConnectionPoint.Advise(iEventSinkHelper, out pdwCookie);
                iEventSinkHelper.m_dwCookie = pdwCookie;
                // Only this event's delegate is set. The helper's other two delegates stay null,
                // which is how remove tells which event a helper belongs to.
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
                // A remove before any add, or after the last helper was released, finds a null
                // list and does nothing.
                if (this.m_aEventSinkHelpers == null)
                    return;
                // Count is read before any removal. A delegate that matches no helper leaves every
                // field unchanged.
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                while (true)
                {
                    IRendarioFloatVectorControlItem3FCLEvents_SinkHelper iEventSinkHelper = (IRendarioFloatVectorControlItem3FCLEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Only the first helper whose OnValueChanged delegate equals value is taken,
                    // so one remove undoes one add even when the same delegate was added several
                    // times. Helpers made for the other events have null here and are skipped.
                    if (iEventSinkHelper.m_OnValueChangedDelegate != null && iEventSinkHelper.m_OnValueChangedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie saved by add tells the COM source which sink to stop calling.
                        this.m_ConnectionPoint.Unadvise(iEventSinkHelper.m_dwCookie);
                        // Count was taken before RemoveAt, so 1 means the list is now empty. For
                        // example, with one OnValueChanged and one OnLimitsChanged helper, count
                        // is 2, and removing either keeps the connection point.
                        if (count <= 1)
                        {
                            // Releasing the wrapper and clearing both fields makes the next add go
                            // through Init again.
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
        /// Follows the OnValueChanged pattern; its helpers carry only the OnControllableChanged
        /// delegate.
        /// </summary>
        public event IRendarioFloatVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                IRendarioFloatVectorControlItem3FCLEvents_SinkHelper iEventSinkHelper = new IRendarioFloatVectorControlItem3FCLEvents_SinkHelper();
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
                    IRendarioFloatVectorControlItem3FCLEvents_SinkHelper iEventSinkHelper = (IRendarioFloatVectorControlItem3FCLEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Matches only helpers created by this event's add. Count still covers helpers
                    // of all three events, so the release below happens only when no subscription
                    // of any kind remains.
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
        /// Follows the same pattern for OnLimitsChanged, sharing the lock, list and connection
        /// point with the other two events.
        /// </summary>
        public event IRendarioFloatVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                IRendarioFloatVectorControlItem3FCLEvents_SinkHelper iEventSinkHelper = new IRendarioFloatVectorControlItem3FCLEvents_SinkHelper();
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
                    IRendarioFloatVectorControlItem3FCLEvents_SinkHelper iEventSinkHelper = (IRendarioFloatVectorControlItem3FCLEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Skips helpers whose OnLimitsChanged delegate is null, which are the ones
                    // added for the other events.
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
        /// A_1 must be a COM object that implements IConnectionPointContainer, or the cast throws.
        /// No connection is made until the first add.
        /// </summary>
        public IRendarioFloatVectorControlItem3FCLEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
        }
        
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector not to run it again for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize((object) this);
        }
    }
}
