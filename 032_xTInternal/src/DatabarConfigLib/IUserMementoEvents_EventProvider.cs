/*
 * Connects .NET handlers for the user-memento-changed event to a COM object's connection point,
 * one IUserMementoEvents_SinkHelper per added handler. The first add runs Init. Each add calls
 * Advise and keeps the cookie on the helper, and each remove calls Unadvise with that cookie. When
 * the last helper is removed, the connection point is released and both fields are cleared.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace DatabarConfigLib
{
	internal sealed partial class IUserMementoEvents_EventProvider : IUserMementoEvents_Event, IDisposable
	{
		// member variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point by the interface GUID; if the lookup throws, both fields
		/// keep their values and the next add retries.
		/// </summary>
		void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid guidInterface = new Guid(new byte[] { 0x32, 0x52, 0x83, 0x5a, 0xfa, 0x45, 0x66, 0x4b, 0x85, 0x4c, 0x72, 0x5d, 0xd9, 0x1a, 0x1f, 0x15});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidInterface, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;

			m_aEventSinkHelpers = new ArrayList();
		}
		
		public event IUserMementoEvents_OnUserMementoChangedEventHandler OnUserMementoChanged { add
		{
		    Monitor.Enter(this);

		    try
		    {
		        if (m_ConnectionPoint == null)
		        {
		            Init();
		        }

		        IUserMementoEvents_SinkHelper eventSinkHelper = new IUserMementoEvents_SinkHelper();
		        int dwCookie = 0;
		        // A handler added twice is advised twice, and it runs twice per event until it is
		        // removed twice.
		        m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
		        eventSinkHelper.m_dwCookie = dwCookie;
		        eventSinkHelper.m_OnUserMementoChangedDelegate = value;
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

		            // Stops at the first match, so one remove detaches one registration.
		            for (int i = 0; i < nCount; i++)
		            {
		                IUserMementoEvents_SinkHelper eventSinkHelper = (IUserMementoEvents_SinkHelper)m_aEventSinkHelpers[i];
		                if ((null != eventSinkHelper.m_OnUserMementoChangedDelegate)
		                    && (eventSinkHelper.m_OnUserMementoChangedDelegate.Equals(value)))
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

		public IUserMementoEvents_EventProvider(Object A_1)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Calls Finalize, then suppresses finalization for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}


	}
}
