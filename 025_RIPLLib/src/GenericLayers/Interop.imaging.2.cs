namespace GenericLayers
{
    #pragma warning disable 1591

#if false // Left out: a repeat of _IImageLUTLayerEvents, built from Interop.imaging.3.cs.
    /// <summary>
    /// Outgoing event interface that the native layer calls on each registered sink; DispId 1 must
    /// match the native dispatch id for the call to reach OnLUTChanged.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(48))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::GenericLayers.IImageLUTLayer), typeof(global::GenericLayers._IImageLUTLayerEvents_SinkHelper))]
    public interface _IImageLUTLayerEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnLUTChanged();
    }
#endif
#if false // Left out: a repeat of _IImageLUTLayerEvents_SinkHelper, built from Interop.imaging.cs.
    /// <summary>
    /// One sink helper is made per added handler, so every handler has its own Advise registration
    /// and its own cookie.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public sealed class _IImageLUTLayerEvents_SinkHelper : global::GenericLayers._IImageLUTLayerEvents
    {
        
        /// <summary>
        /// Null until the provider assigns it after Advise; the sink does nothing while it is null.
        /// </summary>
        public _IImageLUTLayerEvents_OnLUTChangedEventHandler m_OnLUTChangedDelegate;
        
        /// <summary>
        /// Cookie returned by Advise, kept so remove can pass it to Unadvise; it is 0 until Advise
        /// returns.
        /// </summary>
        public int m_dwCookie;
        
        public void OnLUTChanged()
        {
            // The null check lets a call that comes in before the delegate is set pass without
            // throwing.
            if (m_OnLUTChangedDelegate != null)
                m_OnLUTChangedDelegate();
        }
    }
#endif
    internal sealed partial class _IImageLUTLayerEvents_EventProvider : global::GenericLayers._IImageLUTLayerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object passed to the constructor; it is only used to find the connection point in
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers now registered with the connection point; null before the first add and
        /// again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no sink is registered; add checks this field to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            // The event interface id is built from these 16 bytes through the Guid byte-array
            // constructor, which reads the first three fields little-endian; the bytes must stay
            // in this order.
            System.Guid gEventGuid = new System.Guid(new byte[16]
            {
        (byte) 188,
        (byte) 93,
        (byte) 61,
        (byte) 164,
        (byte) 170,
        (byte) 20,
        (byte) 188,
        (byte) 65,
        (byte) 151,
        (byte) 16,
        (byte) 149,
        (byte) 242,
        (byte) 176,
        (byte) 242,
        (byte) 86,
        (byte) 190
            });
            // FindConnectionPoint fails if the container has no connection point for this event
            // interface id; then Init throws before the list is made, and the add that called it
            // fails with no sink registered.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gEventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adding the same delegate twice makes two sinks and two Advise calls, so the handler runs
        /// twice for each event.
        /// </summary>
        public event _IImageLUTLayerEvents_OnLUTChangedEventHandler OnLUTChanged { add
        {
            // Add and remove hold the lock on this provider, so Init, Advise and the list update
            // happen as one step and two threads cannot both run Init or change the list while it
            // is being scanned.
            System.Threading.Monitor.Enter((object) this);
            try
            {
                // The connection point is looked up lazily, on the first add or on the first add
                // after the last remove, so building a provider costs no native call.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::GenericLayers._IImageLUTLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = new global::GenericLayers._IImageLUTLayerEvents_SinkHelper();
                int pdwCookie;
                // Advise runs before the delegate is stored, so any call made on the sink while it
                // is still empty reaches a null delegate, which the helper's null check turns into
                // a no-op. If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise((object) emdhpEventSinkHelperWithPointers, out pdwCookie);
                emdhpEventSinkHelperWithPointers.m_dwCookie = pdwCookie;
                emdhpEventSinkHelperWithPointers.m_OnLUTChangedDelegate = value;
                this.m_aEventSinkHelpers.Add((object) emdhpEventSinkHelperWithPointers);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                // A null list means Init never ran, or the last sink was removed, so there is
                // nothing to detach and a remove before any add does nothing.
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    global::GenericLayers._IImageLUTLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = (global::GenericLayers._IImageLUTLayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target and method, so an equal delegate built apart
                    // from the one that was added still matches. Only the first match is removed;
                    // a handler added twice needs two removes.
                    if (emdhpEventSinkHelperWithPointers.m_OnLUTChangedDelegate != null && emdhpEventSinkHelperWithPointers.m_OnLUTChangedDelegate.Equals((object) value))
                    {
                        // The helper leaves the list before Unadvise runs, so if Unadvise throws,
                        // the helper is already gone from the list while the native side may still
                        // hold it and keep calling it.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie that Advise returned for this helper, so each
                        // helper must keep its own cookie; a cookie taken from another helper
                        // would detach the wrong sink.
                        this.m_ConnectionPoint.Unadvise(emdhpEventSinkHelperWithPointers.m_dwCookie);
                        // count is the length before RemoveAt, so count <= 1 means the list just
                        // became empty; only then is the connection point released and both fields
                        // cleared, so the next add calls Init again and searches the container
                        // afresh.
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        } }
        
        public _IImageLUTLayerEvents_EventProvider(object pContainer)
        {
            // The cast is made here, so an object that does not implement
            // IConnectionPointContainer fails when the provider is built, not on the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
        }
        public void Dispose()
        {
            // Dispose runs the finalizer at once and then removes the object from the finalization
            // queue, so that cleanup runs only once.
            this.Finalize();
            System.GC.SuppressFinalize((object) this);
        }
    }
#if false // Left out: a repeat of IImageLUTLayer, built from GenericLayers.cs.
    /// <summary>
    /// The interface id here is what the sink and provider types are keyed to through
    /// ComEventInterfaceAttribute.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(50))]
    [System.Runtime.InteropServices.Guid("3B5D2DBC-AAA4-41BC-9710-95F2B0F256BE")]
    public interface IImageLUTLayer : CommonImaging._IXImageAwareLayer
    {
        [System.Runtime.InteropServices.DispId(1)]
        Common.LUT LUT { get; set; }
        [System.Runtime.InteropServices.DispId(2)]
        Common.LUT OriginalLUT { get; }
    }
#endif
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(4114))]
    public interface _IImageLUTLayerEvents_Event
    {
        [System.Runtime.InteropServices.DispId(1)]
        event _IImageLUTLayerEvents_OnLUTChangedEventHandler OnLUTChanged;
    }
#if false // Left out: a repeat of _IImageLUTLayerEvents_OnLUTChangedEventHandler, built from Interop.imaging.3.cs.
    /// <summary>
    /// A parameterless handler; it carries no data about the lookup table, so a handler must read
    /// the layer's LUT property to see the new value.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(16))]
    public delegate void _IImageLUTLayerEvents_OnLUTChangedEventHandler();
#endif
    
#if false // Left out: a repeat of _IMeasureLayerEvents, built from Interop.imaging.3.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(48))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::GenericLayers.IMeasureLayer), typeof(global::GenericLayers._IMeasureLayerEvents_SinkHelper))]
    public interface _IMeasureLayerEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        void OnMeasurementStarted([global::System.Runtime.InteropServices.InAttribute()] Measurement pMeasurement);
        [System.Runtime.InteropServices.DispId(2)]
        void OnMeasurementFinished([global::System.Runtime.InteropServices.InAttribute()] Measurement pMeasurement);
    }
#endif
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IMeasureLayerEvents_SinkHelper : global::GenericLayers._IMeasureLayerEvents
    {
        
        public _IMeasureLayerEvents_OnMeasurementStartedEventHandler m_OnMeasurementStartedDelegate;
        
        public _IMeasureLayerEvents_OnMeasurementFinishedEventHandler m_OnMeasurementFinishedDelegate;
        
        public int m_dwCookie;
        
        public void OnMeasurementStarted(Measurement pMeasurement)
        {
            if (m_OnMeasurementStartedDelegate != null)
                m_OnMeasurementStartedDelegate(pMeasurement);
        }
        
        public void OnMeasurementFinished(Measurement pMeasurement)
        {
            if (m_OnMeasurementFinishedDelegate != null)
                m_OnMeasurementFinishedDelegate(pMeasurement);
        }
        
        internal _IMeasureLayerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnMeasurementStartedDelegate = null;
            m_OnMeasurementFinishedDelegate = null;
        }
    }
    internal sealed partial class _IMeasureLayerEvents_EventProvider : global::GenericLayers._IMeasureLayerEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            System.Guid gEventGuid = new System.Guid(new byte[16]
            {
        (byte) 6,
        (byte) 20,
        (byte) 10,
        (byte) 8,
        (byte) 151,
        (byte) 127,
        (byte) 197,
        (byte) 77,
        (byte) 187,
        (byte) 55,
        (byte) 53,
        (byte) 195,
        (byte) 26,
        (byte) 235,
        (byte) 49,
        (byte) 53
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gEventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add makes a separate sink on the shared connection point, so the native side sees
        /// one sink for each handler, not one for each event.
        /// </summary>
        public event _IMeasureLayerEvents_OnMeasurementStartedEventHandler OnMeasurementStarted { add
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::GenericLayers._IMeasureLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = new global::GenericLayers._IMeasureLayerEvents_SinkHelper();
                int pdwCookie;
                this.m_ConnectionPoint.Advise((object) emdhpEventSinkHelperWithPointers, out pdwCookie);
                emdhpEventSinkHelperWithPointers.m_dwCookie = pdwCookie;
                emdhpEventSinkHelperWithPointers.m_OnMeasurementStartedDelegate = value;
                this.m_aEventSinkHelpers.Add((object) emdhpEventSinkHelperWithPointers);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    global::GenericLayers._IMeasureLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = (global::GenericLayers._IMeasureLayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (emdhpEventSinkHelperWithPointers.m_OnMeasurementStartedDelegate != null && emdhpEventSinkHelperWithPointers.m_OnMeasurementStartedDelegate.Equals((object) value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(emdhpEventSinkHelperWithPointers.m_dwCookie);
                        // count here covers helpers for both measurement events, so removing the
                        // last started handler while finished handlers remain leaves the
                        // connection point in place.
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        } }
        
        public event _IMeasureLayerEvents_OnMeasurementFinishedEventHandler OnMeasurementFinished { add
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::GenericLayers._IMeasureLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = new global::GenericLayers._IMeasureLayerEvents_SinkHelper();
                int pdwCookie;
                this.m_ConnectionPoint.Advise((object) emdhpEventSinkHelperWithPointers, out pdwCookie);
                emdhpEventSinkHelperWithPointers.m_dwCookie = pdwCookie;
                emdhpEventSinkHelperWithPointers.m_OnMeasurementFinishedDelegate = value;
                this.m_aEventSinkHelpers.Add((object) emdhpEventSinkHelperWithPointers);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    global::GenericLayers._IMeasureLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = (global::GenericLayers._IMeasureLayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (emdhpEventSinkHelperWithPointers.m_OnMeasurementFinishedDelegate != null && emdhpEventSinkHelperWithPointers.m_OnMeasurementFinishedDelegate.Equals((object) value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(emdhpEventSinkHelperWithPointers.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        } }
        
        public _IMeasureLayerEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
        }
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize((object)this);
        }
    }
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(4114))]
    public interface _IMeasureLayerEvents_Event
    {
        [System.Runtime.InteropServices.DispId(1)]
        event _IMeasureLayerEvents_OnMeasurementStartedEventHandler OnMeasurementStarted;
        [System.Runtime.InteropServices.DispId(2)]
        event _IMeasureLayerEvents_OnMeasurementFinishedEventHandler OnMeasurementFinished;
    }
#if false // Left out: a repeat of _IMeasureLayerEvents_OnMeasurementFinishedEventHandler, built from Interop.imaging.3.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(16))]
    public delegate void _IMeasureLayerEvents_OnMeasurementFinishedEventHandler([global::System.Runtime.InteropServices.InAttribute()] Measurement pMeasurement);
#endif
#if false // Left out: a repeat of _IMeasureLayerEvents_OnMeasurementStartedEventHandler, built from Interop.imaging.3.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(16))]
    public delegate void _IMeasureLayerEvents_OnMeasurementStartedEventHandler([global::System.Runtime.InteropServices.InAttribute()] Measurement pMeasurement);
#endif
    
    /// <summary>
    /// The sink forwards the transformation object unchanged; the handler gets the same reference
    /// the native side passed.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IZoomLayerEvents_SinkHelper : global::GenericLayers._IZoomLayerEvents
    {
        
        public _IZoomLayerEvents_OnTransformationChangedEventHandler m_OnTransformationChangedDelegate;
        
        public int m_dwCookie;
        
        public void OnTransformationChanged(DisplayClient.Transformation transformation)
        {
            if (m_OnTransformationChangedDelegate != null)
                m_OnTransformationChangedDelegate(transformation);
        }
        
        internal _IZoomLayerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTransformationChangedDelegate = null;
        }
    }
    internal sealed partial class _IZoomLayerEvents_EventProvider : global::GenericLayers._IZoomLayerEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            System.Guid gEventGuid = new System.Guid(new byte[16]
            {
        (byte) 96,
        (byte) 87,
        (byte) 70,
        (byte) 192,
        (byte) 93,
        (byte) 146,
        (byte) 15,
        (byte) 75,
        (byte) 179,
        (byte) 201,
        (byte) 177,
        (byte) 201,
        (byte) 183,
        (byte) 44,
        (byte) 196,
        (byte) 83
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gEventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _IZoomLayerEvents_OnTransformationChangedEventHandler OnTransformationChanged { add
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::GenericLayers._IZoomLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = new global::GenericLayers._IZoomLayerEvents_SinkHelper();
                int pdwCookie;
                this.m_ConnectionPoint.Advise((object) emdhpEventSinkHelperWithPointers, out pdwCookie);
                emdhpEventSinkHelperWithPointers.m_dwCookie = pdwCookie;
                emdhpEventSinkHelperWithPointers.m_OnTransformationChangedDelegate = value;
                this.m_aEventSinkHelpers.Add((object) emdhpEventSinkHelperWithPointers);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    global::GenericLayers._IZoomLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = (global::GenericLayers._IZoomLayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (emdhpEventSinkHelperWithPointers.m_OnTransformationChangedDelegate != null && emdhpEventSinkHelperWithPointers.m_OnTransformationChangedDelegate.Equals((object) value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(emdhpEventSinkHelperWithPointers.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        } }
        
        public _IZoomLayerEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
        }
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize((object)this);
        }
    }
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(4114))]
    public interface _IZoomLayerEvents_Event
    {
        [System.Runtime.InteropServices.DispId(1)]
        event _IZoomLayerEvents_OnTransformationChangedEventHandler OnTransformationChanged;
    }
#if false // Left out: a repeat of _IZoomLayerEvents_OnTransformationChangedEventHandler, built from GenericLayers.2.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(16))]
    public delegate void _IZoomLayerEvents_OnTransformationChangedEventHandler([global::System.Runtime.InteropServices.InAttribute()] DisplayClient.Transformation Transformation);
#endif
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IPlotLayerEvents_SinkHelper : global::GenericLayers._IPlotLayerEvents
    {
        
        public _IPlotLayerEvents_OnUserInteractionStartedEventHandler m_OnUserInteractionStartedDelegate;
        
        public _IPlotLayerEvents_OnUserInteractionEndedEventHandler m_OnUserInteractionEndedDelegate;
        
        public int m_dwCookie;

        public void OnUserInteractionStarted()
        {
            if (m_OnUserInteractionStartedDelegate != null)
                m_OnUserInteractionStartedDelegate();
        }

        public void OnUserInteractionEnded()
        {
            if (m_OnUserInteractionEndedDelegate != null)
                m_OnUserInteractionEndedDelegate();
        }

        internal _IPlotLayerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnUserInteractionStartedDelegate = null;
            m_OnUserInteractionEndedDelegate = null;
        }
    }
    internal sealed partial class _IPlotLayerEvents_EventProvider : global::GenericLayers._IPlotLayerEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            System.Guid gEventGuid = new System.Guid(new byte[16]
            {
        (byte) 232,
        (byte) 51,
        (byte) 84,
        (byte) 68,
        (byte) 85,
        (byte) 32,
        (byte) 253,
        (byte) 75,
        (byte) 167,
        (byte) 214,
        (byte) 249,
        (byte) 100,
        (byte) 77,
        (byte) 215,
        (byte) 112,
        (byte) 254
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gEventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _IPlotLayerEvents_OnUserInteractionStartedEventHandler OnUserInteractionStarted { add
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::GenericLayers._IPlotLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = new global::GenericLayers._IPlotLayerEvents_SinkHelper();
                int pdwCookie;
                this.m_ConnectionPoint.Advise((object) emdhpEventSinkHelperWithPointers, out pdwCookie);
                emdhpEventSinkHelperWithPointers.m_dwCookie = pdwCookie;
                emdhpEventSinkHelperWithPointers.m_OnUserInteractionStartedDelegate = value;
                this.m_aEventSinkHelpers.Add((object) emdhpEventSinkHelperWithPointers);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    global::GenericLayers._IPlotLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = (global::GenericLayers._IPlotLayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (emdhpEventSinkHelperWithPointers.m_OnUserInteractionStartedDelegate != null && emdhpEventSinkHelperWithPointers.m_OnUserInteractionStartedDelegate.Equals((object) value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(emdhpEventSinkHelperWithPointers.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        } }
        
        public event _IPlotLayerEvents_OnUserInteractionEndedEventHandler OnUserInteractionEnded { add
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::GenericLayers._IPlotLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = new global::GenericLayers._IPlotLayerEvents_SinkHelper();
                int pdwCookie;
                this.m_ConnectionPoint.Advise((object) emdhpEventSinkHelperWithPointers, out pdwCookie);
                emdhpEventSinkHelperWithPointers.m_dwCookie = pdwCookie;
                emdhpEventSinkHelperWithPointers.m_OnUserInteractionEndedDelegate = value;
                this.m_aEventSinkHelpers.Add((object) emdhpEventSinkHelperWithPointers);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    global::GenericLayers._IPlotLayerEvents_SinkHelper emdhpEventSinkHelperWithPointers = (global::GenericLayers._IPlotLayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (emdhpEventSinkHelperWithPointers.m_OnUserInteractionEndedDelegate != null && emdhpEventSinkHelperWithPointers.m_OnUserInteractionEndedDelegate.Equals((object) value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(emdhpEventSinkHelperWithPointers.m_dwCookie);
                        // count includes start handlers too, so removing the last end handler
                        // keeps the connection point while any start handler is still registered.
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        } }
        
        public _IPlotLayerEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
        }
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize((object)this);
        }
    }
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(4114))]
    public interface _IPlotLayerEvents_Event
    {
        [System.Runtime.InteropServices.DispId(1)]
        event _IPlotLayerEvents_OnUserInteractionStartedEventHandler OnUserInteractionStarted;
        [System.Runtime.InteropServices.DispId(2)]
        event _IPlotLayerEvents_OnUserInteractionEndedEventHandler OnUserInteractionEnded;
    }
#if false // Left out: a repeat of _IPlotLayerEvents_OnUserInteractionEndedEventHandler, built from Interop.imaging.3.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(16))]
    public delegate void _IPlotLayerEvents_OnUserInteractionEndedEventHandler();
#endif
#if false // Left out: a repeat of _IPlotLayerEvents_OnUserInteractionStartedEventHandler, built from Interop.imaging.3.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(16))]
    public delegate void _IPlotLayerEvents_OnUserInteractionStartedEventHandler();
#endif
    
#if false // Left out: a repeat of _IMeasurementEvents, built from Interop.imaging.3.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(48))]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::GenericLayers.IMeasurement), typeof(global::GenericLayers._IMeasurementEvents_SinkHelper))]
    public interface _IMeasurementEvents
    {
        /// <summary>
        /// The sink gets both corners, the orientation and a double-click flag in one call; a
        /// handler that only needs the bounds still receives all four arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnResized(
            [global::System.Runtime.InteropServices.InAttribute()] CommonImaging.CoordinateFloat pTopLeft,
            [global::System.Runtime.InteropServices.InAttribute()] CommonImaging.CoordinateFloat pBottomRight,
            [global::System.Runtime.InteropServices.InAttribute()] double Orientation,
            [global::System.Runtime.InteropServices.InAttribute()] bool Doubleclicked);
    }
#endif
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IMeasurementEvents_SinkHelper : global::GenericLayers._IMeasurementEvents
    {
        
        public _IMeasurementEvents_OnResizedEventHandler m_OnResizedDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// The parameter names differ from the interface declaration, but binding is by DispId and
        /// position, so only the order and types of the arguments must match.
        /// </summary>
        public void OnResized(CommonImaging.CoordinateFloat topLeft, CommonImaging.CoordinateFloat bottomRight, double Orientation, bool Doubleclicked)
        {
            if (m_OnResizedDelegate != null)
                m_OnResizedDelegate(topLeft, bottomRight, Orientation, Doubleclicked);
        }
        
        internal _IMeasurementEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnResizedDelegate = null;
        }
    }
    internal sealed partial class _IMeasurementEvents_EventProvider : global::GenericLayers._IMeasurementEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
            System.Guid gEventGuid = new System.Guid(new byte[16]
            {
        (byte) 135,
        (byte) 153,
        (byte) 84,
        (byte) 7,
        (byte) 180,
        (byte) 109,
        (byte) 90,
        (byte) 75,
        (byte) 177,
        (byte) 131,
        (byte) 173,
        (byte) 179,
        (byte) 88,
        (byte) 4,
        (byte) 215,
        (byte) 186
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gEventGuid, out pConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _IMeasurementEvents_OnResizedEventHandler OnResized { add
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                global::GenericLayers._IMeasurementEvents_SinkHelper emdhpEventSinkHelperWithPointers = new global::GenericLayers._IMeasurementEvents_SinkHelper();
                int pdwCookie;
                this.m_ConnectionPoint.Advise((object) emdhpEventSinkHelperWithPointers, out pdwCookie);
                emdhpEventSinkHelperWithPointers.m_dwCookie = pdwCookie;
                emdhpEventSinkHelperWithPointers.m_OnResizedDelegate = value;
                this.m_aEventSinkHelpers.Add((object) emdhpEventSinkHelperWithPointers);
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        }
        
        remove
        {
            System.Threading.Monitor.Enter((object) this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    global::GenericLayers._IMeasurementEvents_SinkHelper emdhpEventSinkHelperWithPointers = (global::GenericLayers._IMeasurementEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (emdhpEventSinkHelperWithPointers.m_OnResizedDelegate != null && emdhpEventSinkHelperWithPointers.m_OnResizedDelegate.Equals((object) value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(emdhpEventSinkHelperWithPointers.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
                            this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
                            break;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit((object) this);
            }
        } }
        
        public _IMeasurementEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
        }
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize((object)this);
        }
    }
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(4114))]
    public interface _IMeasurementEvents_Event
    {
        [System.Runtime.InteropServices.DispId(1)]
        event _IMeasurementEvents_OnResizedEventHandler OnResized;
    }
#if false // Left out: a repeat of _IMeasurementEvents_OnResizedEventHandler, built from Interop.imaging.3.cs.
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(16))]
    public delegate void _IMeasurementEvents_OnResizedEventHandler(
        [global::System.Runtime.InteropServices.InAttribute()] CommonImaging.CoordinateFloat pTopLeft,
        [global::System.Runtime.InteropServices.InAttribute()] CommonImaging.CoordinateFloat pBottomRight,
        [global::System.Runtime.InteropServices.InAttribute()] double Orientation,
        [global::System.Runtime.InteropServices.InAttribute()] bool Doubleclicked);
#endif
    #pragma warning restore 1591
}
