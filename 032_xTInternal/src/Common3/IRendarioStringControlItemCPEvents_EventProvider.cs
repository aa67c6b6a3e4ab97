/*
 * Connects a COM source's connection-point events to two .NET events, OnValueChanged and
 * OnControllableChanged. The constructor keeps the container. The first add calls Init to find the
 * connection point and start the helper list. Each add advises its own sink helper and saves its
 * cookie. Each remove unadvises the first matching helper and, when the list empties, releases the
 * connection point so a later add reinitializes. Every accessor holds the monitor on this instance
 * while it touches the shared fields.
 */
namespace Common3
{
    internal sealed partial class IRendarioStringControlItemCPEvents_EventProvider : IRendarioStringControlItemCPEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Stored at construction and queried by Init whenever the connection point must be found
        /// again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the helpers of both events together; null before Init and after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value tells add that Init must run before Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // These 16 bytes are the interface identifier passed to FindConnectionPoint.
            byte[] arr = new byte[16]
            {
                (byte) 205,
                (byte) 42,
                (byte) 8,
                (byte) 158,
                (byte) 175,
                (byte) 180,
                (byte) 223,
                (byte) 75,
                (byte) 163,
                (byte) 5,
                (byte) 179,
                (byte) 219,
                (byte) 210,
                (byte) 66,
                (byte) 91,
                (byte) 48
            };
            System.Guid guid = new System.Guid(arr);
            // If the lookup throws, neither field is assigned and the add that called Init fails.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event IRendarioStringControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
        {
            // A single lock on this instance covers both events' add and remove.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                // Each add advises a separate helper, so repeated adds of one delegate give
                // repeated callbacks.
                IRendarioStringControlItemCPEvents_SinkHelper iEventSinkHelper = new IRendarioStringControlItemCPEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper is not stored, but the list created by Init
                // remains.
                this.m_ConnectionPoint.Advise(iEventSinkHelper, out pdwCookie);
                iEventSinkHelper.m_dwCookie = pdwCookie;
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
                // A null list means no subscription exists, so remove returns.
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count)
                    return;
                while (true)
                {
                    IRendarioStringControlItemCPEvents_SinkHelper iEventSinkHelper = (IRendarioStringControlItemCPEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // The first helper with an equal OnValueChanged delegate is removed. Helpers
                    // of OnControllableChanged hold null here and are passed over.
                    if (iEventSinkHelper.m_OnValueChangedDelegate != null && iEventSinkHelper.m_OnValueChangedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(iEventSinkHelper.m_dwCookie);
                        // Count is from before RemoveAt, so 1 means the last helper of either
                        // event was just removed.
                        if (count <= 1)
                        {
                            // Releasing and clearing makes the next add call Init again.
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
        /// Same scheme for OnControllableChanged, on the same list and connection point.
        /// </summary>
        public event IRendarioStringControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                IRendarioStringControlItemCPEvents_SinkHelper iEventSinkHelper = new IRendarioStringControlItemCPEvents_SinkHelper();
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
                    IRendarioStringControlItemCPEvents_SinkHelper iEventSinkHelper = (IRendarioStringControlItemCPEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // With one OnValueChanged and one OnControllableChanged helper, count is 2, so
                    // removing this one keeps the connection point.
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
        /// The cast to IConnectionPointContainer throws if A_1 does not implement it. Connecting
        /// waits for the first add.
        /// </summary>
        public IRendarioStringControlItemCPEvents_EventProvider(object A_1)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
        }
        
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector to skip it for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize((object) this);
        }
    }
}
