/*
 * Connects .NET handlers for three pattern events (error, application change and state change) to
 * a COM object's connection point. The first add calls Init, which finds the connection point and
 * creates the helper list that all three events share. Each add advises a new
 * IPatternPolygonExEvents_SinkHelper with only that event's delegate set and stores its cookie.
 * Each remove unadvises the first helper whose field for that event equals the handler. When that
 * helper was the last for any event, the connection point is released and both fields are nulled,
 * so the next add starts over with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace SDBPATTERNEXLIBLib
{
	internal sealed partial class IPatternPolygonExEvents_EventProvider : IPatternPolygonExEvents_Event, IDisposable
	{
		// member variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared by all three events; which delegate field of a helper is non-null, not its
		/// position, tells which event it serves.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first add and again after the last remove; the null value is what makes
		/// an add run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid guidInterface = new Guid(new byte[] { 0x6d, 0xd8, 0xd6, 0x07, 0xe1, 0x9e, 0xd3, 0x40, 0x85, 0x91, 0x53, 0x7c, 0x5e, 0x91, 0x64, 0xe4});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidInterface, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;

			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Each add registers its own sink, so the COM source calls every helper on every event;
		/// helpers whose field for that event is null do nothing.
		/// </summary>
		public event IPatternPolygonExEvents_OnErrorEventHandler OnError { add
		{
		    // All six accessors lock this instance, so list and connection point changes never
		    // overlap.
		    Monitor.Enter(this);

		    try
		    {
		        if (m_ConnectionPoint == null)
		        {
		            Init();
		        }

		        IPatternPolygonExEvents_SinkHelper eventSinkHelper = new IPatternPolygonExEvents_SinkHelper();
		        int dwCookie = 0;
		        // Registers before the delegate is stored; an OnError call in between reaches a
		        // helper with a null delegate and is ignored.
		        m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
		        eventSinkHelper.m_dwCookie = dwCookie;
		        eventSinkHelper.m_OnErrorDelegate = value;
		        m_aEventSinkHelpers.Add(eventSinkHelper);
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
		            // Example: after one OnError and one OnStateChanged handler are added, nCount
		            // is 2 when OnError is removed, so only its cookie is unadvised; removing
		            // OnStateChanged then sees 1 and releases the connection point.
		            int nCount = m_aEventSinkHelpers.Count;

		            for (int i = 0; i < nCount; i++)
		            {
		                IPatternPolygonExEvents_SinkHelper eventSinkHelper = (IPatternPolygonExEvents_SinkHelper)m_aEventSinkHelpers[i];
		                // Only the OnError field is compared, so a handler subscribed to another
		                // event never matches here.
		                if ((null != eventSinkHelper.m_OnErrorDelegate)
		                    && (eventSinkHelper.m_OnErrorDelegate.Equals(value)))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);
		                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

		                    if (nCount <= 1)
		                    {
		                        // Drops this runtime's reference to the connection point; the
		                        // fields are nulled so no later call uses it.
		                        Marshal.ReleaseComObject(m_ConnectionPoint);

		                        m_ConnectionPoint = null;
		                        m_aEventSinkHelpers = null;
		                    }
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
		/// <summary>
		/// Same add and remove scheme; only m_OnApplicationChangedDelegate is set on the new
		/// helper.
		/// </summary>
		public event IPatternPolygonExEvents_OnApplicationChangedEventHandler OnApplicationChanged { add
		{
		    Monitor.Enter(this);

		    try
		    {
		        if (m_ConnectionPoint == null)
		        {
		            Init();
		        }

		        IPatternPolygonExEvents_SinkHelper eventSinkHelper = new IPatternPolygonExEvents_SinkHelper();
		        int dwCookie = 0;
		        m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
		        eventSinkHelper.m_dwCookie = dwCookie;
		        eventSinkHelper.m_OnApplicationChangedDelegate = value;
		        m_aEventSinkHelpers.Add(eventSinkHelper);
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
		            int nCount = m_aEventSinkHelpers.Count;

		            for (int i = 0; i < nCount; i++)
		            {
		                IPatternPolygonExEvents_SinkHelper eventSinkHelper = (IPatternPolygonExEvents_SinkHelper)m_aEventSinkHelpers[i];
		                if ((null != eventSinkHelper.m_OnApplicationChangedDelegate)
		                    && (eventSinkHelper.m_OnApplicationChangedDelegate.Equals(value)))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);
		                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

		                    if (nCount <= 1)
		                    {
		                        Marshal.ReleaseComObject(m_ConnectionPoint);

		                        m_ConnectionPoint = null;
		                        m_aEventSinkHelpers = null;
		                    }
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
		/// <summary>
		/// Same scheme again, with the helper passing xTInstrument.enPatternState values to the
		/// handler.
		/// </summary>
		public event IPatternPolygonExEvents_OnStateChangedEventHandler OnStateChanged { add
		{
		    Monitor.Enter(this);

		    try
		    {
		        if (m_ConnectionPoint == null)
		        {
		            Init();
		        }

		        IPatternPolygonExEvents_SinkHelper eventSinkHelper = new IPatternPolygonExEvents_SinkHelper();
		        int dwCookie = 0;
		        m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
		        eventSinkHelper.m_dwCookie = dwCookie;
		        eventSinkHelper.m_OnStateChangedDelegate = value;
		        m_aEventSinkHelpers.Add(eventSinkHelper);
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
		            int nCount = m_aEventSinkHelpers.Count;

		            for (int i = 0; i < nCount; i++)
		            {
		                IPatternPolygonExEvents_SinkHelper eventSinkHelper = (IPatternPolygonExEvents_SinkHelper)m_aEventSinkHelpers[i];
		                if ((null != eventSinkHelper.m_OnStateChangedDelegate)
		                    && (eventSinkHelper.m_OnStateChangedDelegate.Equals(value)))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);
		                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

		                    // nCount counts the helpers of all three events before this removal,
		                    // so a state handler's removal releases the connection point only if
		                    // no other handler remains.
		                    if (nCount <= 1)
		                    {
		                        Marshal.ReleaseComObject(m_ConnectionPoint);

		                        m_ConnectionPoint = null;
		                        m_aEventSinkHelpers = null;
		                    }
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

		/// <summary>
		/// The argument must implement IConnectionPointContainer or the cast throws; a null is
		/// accepted here and fails on the first add.
		/// </summary>
		public IPatternPolygonExEvents_EventProvider(Object A_1)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}


	}
}
