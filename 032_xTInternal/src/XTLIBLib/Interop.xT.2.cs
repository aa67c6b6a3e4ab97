namespace XTLIBLib {


#if false // Left out: a repeat of _IElectronBeamControlEvents_SinkHelper, built from Interop.xT.cs.
    /// <summary>
    ///	Wrapper class for handling the _IElectronBeamControlEvents events coming from an object that implements the "_IElectronBeamControlEvents" 
    ///	class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IElectronBeamControlEvents_SinkHelper : XTLIBLib._IElectronBeamControlEvents
    {
        /// <summary>
        /// Only one of these delegates is set on any given sink: the one matching the add_ method
        /// that created it. The rest stay null, so the other event methods on that sink return
        /// without doing anything.
        /// </summary>
        public _IElectronBeamControlEvents_HTVoltageActualValueChangedEventHandler m_HTVoltageActualValueChangedDelegate;
        public _IElectronBeamControlEvents_HTVoltageTargetValueChangedEventHandler m_HTVoltageTargetValueChangedDelegate;
        public _IElectronBeamControlEvents_HTOnOffActualValueChangedEventHandler m_HTOnOffActualValueChangedDelegate;
        public _IElectronBeamControlEvents_HTOnOffTargetValueChangedEventHandler m_HTOnOffTargetValueChangedDelegate;
        public _IElectronBeamControlEvents_SpotSizeActualValueChangedEventHandler m_SpotSizeActualValueChangedDelegate;
        public _IElectronBeamControlEvents_SpotSizeTargetValueChangedEventHandler m_SpotSizeTargetValueChangedDelegate;
        public _IElectronBeamControlEvents_FWDActualValueChangedEventHandler m_FWDActualValueChangedDelegate;
        public _IElectronBeamControlEvents_FWDTargetValueChangedEventHandler m_FWDTargetValueChangedDelegate;
        public _IElectronBeamControlEvents_BeamBlankActualValueChangedEventHandler m_BeamBlankActualValueChangedDelegate;
        public _IElectronBeamControlEvents_BeamBlankTargetValueChangedEventHandler m_BeamBlankTargetValueChangedDelegate;
        public _IElectronBeamControlEvents_StigmatorActualValueChangedEventHandler m_StigmatorActualValueChangedDelegate;
        public _IElectronBeamControlEvents_StigmatorTargetValueChangedEventHandler m_StigmatorTargetValueChangedDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise, and is 0 until Advise succeeds. The provider passes
        /// it to Unadvise when the handler is removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source. A sink whose delegate for this event is null ignores the call.
        /// Any exception the handler throws propagates back to the caller through interop.
        /// </summary>
        public void HTVoltageActualValueChanged(int newValue)
        {
            if (m_HTVoltageActualValueChangedDelegate != null)
            {
            m_HTVoltageActualValueChangedDelegate(newValue);
        return;

            }

        }


        public void HTVoltageTargetValueChanged(int newValue)
        {
            if (m_HTVoltageTargetValueChangedDelegate != null)
            {
            m_HTVoltageTargetValueChangedDelegate(newValue);
        return;

            }

        }


        public void HTOnOffActualValueChanged()
        {
            if (m_HTOnOffActualValueChangedDelegate != null)
            {
            m_HTOnOffActualValueChangedDelegate();
        return;

            }

        }


        public void HTOnOffTargetValueChanged()
        {
            if (m_HTOnOffTargetValueChangedDelegate != null)
            {
            m_HTOnOffTargetValueChangedDelegate();
        return;

            }

        }


        public void SpotSizeActualValueChanged(int newValue)
        {
            if (m_SpotSizeActualValueChangedDelegate != null)
            {
            m_SpotSizeActualValueChangedDelegate(newValue);
        return;

            }

        }


        public void SpotSizeTargetValueChanged(int newValue)
        {
            if (m_SpotSizeTargetValueChangedDelegate != null)
            {
            m_SpotSizeTargetValueChangedDelegate(newValue);
        return;

            }

        }


        public void FWDActualValueChanged(int newValue)
        {
            if (m_FWDActualValueChangedDelegate != null)
            {
            m_FWDActualValueChangedDelegate(newValue);
        return;

            }

        }


        public void FWDTargetValueChanged(int newValue)
        {
            if (m_FWDTargetValueChangedDelegate != null)
            {
            m_FWDTargetValueChangedDelegate(newValue);
        return;

            }

        }


        public void BeamBlankActualValueChanged()
        {
            if (m_BeamBlankActualValueChangedDelegate != null)
            {
            m_BeamBlankActualValueChangedDelegate();
        return;

            }

        }


        public void BeamBlankTargetValueChanged()
        {
            if (m_BeamBlankTargetValueChangedDelegate != null)
            {
            m_BeamBlankTargetValueChangedDelegate();
        return;

            }

        }


        public void StigmatorActualValueChanged(int newValue)
        {
            if (m_StigmatorActualValueChangedDelegate != null)
            {
            m_StigmatorActualValueChangedDelegate(newValue);
        return;

            }

        }


        public void StigmatorTargetValueChanged(int newValue)
        {
            if (m_StigmatorTargetValueChangedDelegate != null)
            {
            m_StigmatorTargetValueChangedDelegate(newValue);
        return;

            }

        }


        /// <summary>
        /// The constructor is internal, so only the event providers in this assembly create sinks.
        /// Every delegate starts null until the provider assigns one after Advise.
        /// </summary>
        internal _IElectronBeamControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_HTVoltageActualValueChangedDelegate = null;
            m_HTVoltageTargetValueChangedDelegate = null;
            m_HTOnOffActualValueChangedDelegate = null;
            m_HTOnOffTargetValueChangedDelegate = null;
            m_SpotSizeActualValueChangedDelegate = null;
            m_SpotSizeTargetValueChangedDelegate = null;
            m_FWDActualValueChangedDelegate = null;
            m_FWDTargetValueChangedDelegate = null;
            m_BeamBlankActualValueChangedDelegate = null;
            m_BeamBlankTargetValueChangedDelegate = null;
            m_StigmatorActualValueChangedDelegate = null;
            m_StigmatorTargetValueChangedDelegate = null;
        }
    }
#endif


    #region class _IElectronBeamControlEvents_EventProvider
    internal sealed partial class _IElectronBeamControlEvents_EventProvider : XTLIBLib._IElectronBeamControlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// m_ConnectionPoint and m_aEventSinkHelpers are either both null (nothing subscribed) or
        /// both set. The add and remove methods rely on this pairing.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface identified by IID_Event and starts an
        /// empty sink list. The byte array must stay exactly as given, because FindConnectionPoint
        /// matches the full GUID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint oConnectionPoint;
            System.Guid IID_Event = new System.Guid(new byte[] { 0xf5, 0xb3, 0x34, 0x7b, 0xd9, 0x8a, 0xd4, 0x11, 0xa5, 0xef, 0x0, 0xb0, 0xd0, 0x3b, 0x7b, 0xe });


            // If the container exposes no such connection point, this call fails. The fields are
            // then left unset, and the next add attempts Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out oConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)oConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every add gives the handler its own sink and its own Advise cookie, even when the same
        /// delegate is added again. All access is serialized by locking on this provider, and the
        /// same lock is used by every add_ and remove_ method.
        /// </summary>
        public event XTLIBLib._IElectronBeamControlEvents_HTVoltageActualValueChangedEventHandler HTVoltageActualValueChanged { add
        {

            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up lazily on the first add. It is also looked up
                // again after the last remove has released it, since m_ConnectionPoint is null in
                // both cases.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                // Advise runs before the delegate is stored. A callback that arrives in that
                // window finds a null delegate and is dropped. If Advise throws, the sink is never
                // added to the list.
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                // The cookie is the only key Unadvise accepts, so it must be kept with the sink.
                oSink.m_dwCookie = dwCookie;
                oSink.m_HTVoltageActualValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {

                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        /// Removes at most one subscription: the first sink whose HTVoltageActualValueChanged
        /// delegate equals A_1. If the same handler was added twice, two sinks exist, so it takes
        /// two removes to detach both. A null or unknown handler matches nothing, and nothing
        /// changes.
        /// </summary>
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt and is not updated. That is fine only because
                    // every path breaks right after a removal, so the shifted indexes are never
                    // visited.
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Each sink carries a single delegate, so a sink created by another
                            // add_ method has null here and is skipped. Delegate.Equals compares
                            // target and method, not reference identity.
                            if (oSink.m_HTVoltageActualValueChangedDelegate != null && oSink.m_HTVoltageActualValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The sink leaves the list before Unadvise is called. If Unadvise
                                // throws, the sink is already gone from the list, and the finally
                                // block still releases the lock.
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                // count is the size before removal, so count == 1 means the list
                                // is now empty. In that case the connection point is released and
                                // both fields are nulled. The next add then calls Init again and
                                // looks the connection point up afresh.
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        public event XTLIBLib._IElectronBeamControlEvents_HTVoltageTargetValueChangedEventHandler HTVoltageTargetValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_HTVoltageTargetValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_HTVoltageTargetValueChangedDelegate != null && oSink.m_HTVoltageTargetValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event XTLIBLib._IElectronBeamControlEvents_HTOnOffActualValueChangedEventHandler HTOnOffActualValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_HTOnOffActualValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_HTOnOffActualValueChangedDelegate != null && oSink.m_HTOnOffActualValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        public event XTLIBLib._IElectronBeamControlEvents_HTOnOffTargetValueChangedEventHandler HTOnOffTargetValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_HTOnOffTargetValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_HTOnOffTargetValueChangedDelegate != null && oSink.m_HTOnOffTargetValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event XTLIBLib._IElectronBeamControlEvents_SpotSizeActualValueChangedEventHandler SpotSizeActualValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_SpotSizeActualValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_SpotSizeActualValueChangedDelegate != null && oSink.m_SpotSizeActualValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        public event XTLIBLib._IElectronBeamControlEvents_SpotSizeTargetValueChangedEventHandler SpotSizeTargetValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_SpotSizeTargetValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_SpotSizeTargetValueChangedDelegate != null && oSink.m_SpotSizeTargetValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event XTLIBLib._IElectronBeamControlEvents_FWDActualValueChangedEventHandler FWDActualValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_FWDActualValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_FWDActualValueChangedDelegate != null && oSink.m_FWDActualValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        public event XTLIBLib._IElectronBeamControlEvents_FWDTargetValueChangedEventHandler FWDTargetValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_FWDTargetValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_FWDTargetValueChangedDelegate != null && oSink.m_FWDTargetValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event XTLIBLib._IElectronBeamControlEvents_BeamBlankActualValueChangedEventHandler BeamBlankActualValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_BeamBlankActualValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_BeamBlankActualValueChangedDelegate != null && oSink.m_BeamBlankActualValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        public event XTLIBLib._IElectronBeamControlEvents_BeamBlankTargetValueChangedEventHandler BeamBlankTargetValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_BeamBlankTargetValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_BeamBlankTargetValueChangedDelegate != null && oSink.m_BeamBlankTargetValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public event XTLIBLib._IElectronBeamControlEvents_StigmatorActualValueChangedEventHandler StigmatorActualValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_StigmatorActualValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_StigmatorActualValueChangedDelegate != null && oSink.m_StigmatorActualValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }
        public event XTLIBLib._IElectronBeamControlEvents_StigmatorTargetValueChangedEventHandler StigmatorTargetValueChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = new XTLIBLib._IElectronBeamControlEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_StigmatorTargetValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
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
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IElectronBeamControlEvents_SinkHelper oSink = (XTLIBLib._IElectronBeamControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_StigmatorTargetValueChangedDelegate != null && oSink.m_StigmatorTargetValueChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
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
        /// A_1 must implement IConnectionPointContainer, otherwise the cast throws here. No
        /// connection is made until the first add.
        /// </summary>
        public _IElectronBeamControlEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }


        /// <summary>
        /// Unadvises every sink still in m_aEventSinkHelpers and releases the connection point
        /// (never throwing, like a generated provider's finalizer), then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    try
                    {
                        foreach (_IElectronBeamControlEvents_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (System.Exception)
                    {
                    }
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion


    /// <summary>
    ///	Wrapper class for handling the _IChannelsEvents events coming from an object that implements the "_IChannelsEvents" 
    ///	class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IChannelsEvents_SinkHelper : XTLIBLib._IChannelsEvents
    {
        /// <summary>
        /// Set once by add_ActiveChannelChanged, after Advise has succeeded.
        /// </summary>
        public _IChannelsEvents_ActiveChannelChangedEventHandler m_ActiveChannelChangedDelegate;
        public int m_dwCookie;
        public void ActiveChannelChanged(XTLibActiveChannel A_1)
        {
            if (m_ActiveChannelChangedDelegate != null)
            {
            m_ActiveChannelChangedDelegate(A_1);
        return;

            }

        }


        internal _IChannelsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ActiveChannelChangedDelegate = null;
        }
    }


    #region class _IChannelsEvents_EventProvider
    internal sealed partial class _IChannelsEvents_EventProvider : XTLIBLib._IChannelsEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the other providers, keyed on the event interface GUID given by these
        /// exact bytes.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint oConnectionPoint;
            System.Guid IID_Event = new System.Guid(new byte[] { 0x94, 0xd5, 0x20, 0x37, 0x38, 0xd, 0x75, 0x49, 0x8a, 0x94, 0x9d, 0x79, 0xd7, 0xee, 0xe3, 0xac });


            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out oConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)oConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Same scheme as the electron beam events: one sink and one cookie per add, with the lock
        /// held on this provider.
        /// </summary>
        public event XTLIBLib._IChannelsEvents_ActiveChannelChangedEventHandler ActiveChannelChanged { add
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                XTLIBLib._IChannelsEvents_SinkHelper oSink = new XTLIBLib._IChannelsEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_ActiveChannelChangedDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        /// <summary>
        /// Removes only the first sink whose delegate equals A_1. When the list held just that one
        /// sink, the connection point is released and both fields are nulled, so the next add
        /// re-runs Init.
        /// </summary>
        remove
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            XTLIBLib._IChannelsEvents_SinkHelper oSink = (XTLIBLib._IChannelsEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (oSink.m_ActiveChannelChangedDelegate != null && oSink.m_ActiveChannelChangedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }


                            i++;
                            if (i >= count)
                            {
                                break;
                            }
                        }
                    }


                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } }

        public _IChannelsEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Same as the electron beam provider: every sink is unadvised and the connection point
        /// released, then finalization is suppressed.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    try
                    {
                        foreach (_IChannelsEvents_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (System.Exception)
                    {
                    }
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion


    /// <summary>
    ///	Wrapper class for handling the _IVideoControlEvents events coming from an object that implements the "_IVideoControlEvents" 
    ///	class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IVideoControlEvents_SinkHelper : XTLIBLib._IVideoControlEvents
    {
        /// <summary>
        /// This sink has no event methods, so it carries only the cookie. No add_ or remove_
        /// methods are defined on this provider to use it.
        /// </summary>
        public int m_dwCookie;

        internal _IVideoControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }


    #region class _IVideoControlEvents_EventProvider
    internal sealed partial class _IVideoControlEvents_EventProvider : XTLIBLib._IVideoControlEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint oConnectionPoint;
            System.Guid IID_Event = new System.Guid(new byte[] { 0xd3, 0xee, 0xed, 0xf0, 0xf7, 0xc9, 0xd4, 0x11, 0xa6, 0x3c, 0x0, 0xb0, 0xd0, 0x3b, 0x7b, 0xe });


            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out oConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)oConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _IVideoControlEvents_EventProvider(object A_1)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
        }

        /// <summary>
        /// Same pattern as the other providers: Finalize is invoked by reflection and then
        /// finalization is suppressed.
        /// </summary>
        public void Dispose()
        {	typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

}
