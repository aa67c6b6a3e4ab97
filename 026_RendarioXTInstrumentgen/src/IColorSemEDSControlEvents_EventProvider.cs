/*
 * Connects .NET handlers to a COM object's outgoing event interface. The constructor keeps the
 * object's connection-point container, and the first add looks up the connection point. Each added
 * handler gets its own sink, which is advised on that point and records the returned cookie and
 * the handler. Remove finds the sink whose delegate equals the handler, unadvises it by cookie
 * and, when it was the last sink, releases the connection point. Every accessor locks on the
 * provider instance, so the list and the connection point only change under that lock.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Rendario.XT.Instrument.gen
{
    internal sealed partial class IColorSemEDSControlEvents_EventProvider : IDisposable, IColorSemEDSControlEvents_Event
    {
        // Member variables
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, one per added handler; null before the first add and again
        /// after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no handler is connected, which the add accessors take as the signal to call
        /// Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the interface identified by riid and starts an empty
        /// sink list; it runs again after a final removal has cleared both fields, so a later add
        /// reconnects.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid riid = new Guid(new[] { (byte)0x4A, (byte)0x45, (byte)0x03, (byte)0xBA, (byte)0x8C, (byte)0xE4, (byte)0x1B, (byte)0x4F, (byte)0x9A, (byte)0xF5, (byte)0xB6, (byte)0xE6, (byte)0x27, (byte)0xE1, (byte)0x88, (byte)0x1D });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, so adding the same handler twice makes two connections and
        /// needs two removes to undo.
        /// </summary>
        public event IColorSemEDSControlEvents_ActiveColoringModeChangedEventHandler ActiveColoringModeChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IColorSemEDSControlEvents_SinkHelper pEventSinkHelper = new IColorSemEDSControlEvents_SinkHelper();
                Int32 iCookie = 0;

                // Advise hands back the cookie that remove later passes to Unadvise, so it is
                // stored on the sink before the sink joins the list.
                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_ActiveColoringModeChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
            finally 
            {
                Monitor.Exit(this);
            }
        }

        // Removes at most one sink, the first whose handler for this event equals value; a handler
        // never added, or a call before any add, changes nothing.
        remove
        {
            Monitor.Enter(this);
            try 
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IColorSemEDSControlEvents_SinkHelper pEventSinkHelper = (IColorSemEDSControlEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_ActiveColoringModeChangedDelegate != null && pEventSinkHelper.m_ActiveColoringModeChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            // The count was read before RemoveAt: with 2 sinks it is 2 and the
                            // connection point stays open for the other; with 1 the list is now
                            // empty and the point is released.
                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        public event IColorSemEDSControlEvents_ResolutionChangedEventHandler ResolutionChanged { add
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IColorSemEDSControlEvents_SinkHelper pEventSinkHelper = new IColorSemEDSControlEvents_SinkHelper();
                Int32 iCookie = 0;

                m_ConnectionPoint.Advise(pEventSinkHelper, out iCookie);

                pEventSinkHelper.m_dwCookie = iCookie;
                pEventSinkHelper.m_ResolutionChangedDelegate = value; 

                m_aEventSinkHelpers.Add(pEventSinkHelper);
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
                    Int32 cEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (Int32 i = 0; i < cEventSinkHelpers; i++) 
                    { 
                        IColorSemEDSControlEvents_SinkHelper pEventSinkHelper = (IColorSemEDSControlEvents_SinkHelper)m_aEventSinkHelpers[i]; 
                        if (pEventSinkHelper.m_ResolutionChangedDelegate != null && pEventSinkHelper.m_ResolutionChangedDelegate.Equals(value)) 
                        { 
                            m_aEventSinkHelpers.RemoveAt(i);                     
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);

                            if (cEventSinkHelpers > 1)
                            {
                                break;
                            }

                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        } 
                    }
                }
            }
            finally 
            {
                Monitor.Exit(this);
            }
        } }

        public IColorSemEDSControlEvents_EventProvider(Object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        /// <summary>
        /// Runs Finalize directly, then tells the GC not to run it again for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

    }
}
