/*
 * Connects .NET handlers for a single configuration-changed event to a COM object's connection
 * point. Init finds the connection point on the first add. Each add registers a new
 * IConfiguratorEvents_SinkHelper through Advise and keeps it with its cookie. Each remove
 * unadvises the first helper holding an equal handler and releases the connection point once no
 * helper is left.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace DatabarConfigLib
{
	internal sealed partial class IConfiguratorEvents_EventProvider : IConfiguratorEvents_Event, IDisposable
	{
		// member variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid guidInterface = new Guid(new byte[] { 0xca, 0xff, 0x51, 0x8d, 0x00, 0x19, 0x5b, 0x42, 0xb0, 0xcf, 0x72, 0xd6, 0x1a, 0x03, 0x10, 0x6d});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidInterface, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;

			m_aEventSinkHelpers = new ArrayList();
		}
		
		public event IConfiguratorEvents_OnConfigurationChangedEventHandler OnConfigurationChanged { add
		{
		    // Add and remove share this lock, so the helper list and connection point are changed
		    // by one call at a time.
		    Monitor.Enter(this);

		    try
		    {
		        if (m_ConnectionPoint == null)
		        {
		            Init();
		        }

		        IConfiguratorEvents_SinkHelper eventSinkHelper = new IConfiguratorEvents_SinkHelper();
		        int dwCookie = 0;
		        // Advise comes before the delegate is stored; an event arriving in between finds a
		        // null delegate, which the sink helper ignores.
		        m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
		        eventSinkHelper.m_dwCookie = dwCookie;
		        eventSinkHelper.m_OnConfigurationChangedDelegate = value;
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
		            // nCount is the size before removal; a value of 1 means this was the last
		            // helper, so the connection point is released and the next add calls Init
		            // again.
		            int nCount = m_aEventSinkHelpers.Count;

		            for (int i = 0; i < nCount; i++)
		            {
		                IConfiguratorEvents_SinkHelper eventSinkHelper = (IConfiguratorEvents_SinkHelper)m_aEventSinkHelpers[i];
		                if ((null != eventSinkHelper.m_OnConfigurationChangedDelegate)
		                    && (eventSinkHelper.m_OnConfigurationChangedDelegate.Equals(value)))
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
		/// Keeps A_1 as the connection point container; the cast throws if A_1 does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public IConfiguratorEvents_EventProvider(Object A_1)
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
