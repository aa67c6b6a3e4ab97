/*
 * Connects .NET handlers for the used-ion-beam-current-type change event to a COM object's
 * connection point. The first add runs Init to find the connection point and make the helper list.
 * Each add advises a new IPatterningSettingsExEvents_SinkHelper and keeps its cookie, and each
 * remove unadvises the first matching helper, releasing the connection point after the last one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

namespace SDBPATTERNEXLIBLib
{
	internal sealed partial class IPatterningSettingsExEvents_EventProvider : IPatterningSettingsExEvents_Event, IDisposable
	{
		// member variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			// Passed by ref to FindConnectionPoint as the identifier of the event interface.
			Guid guidInterface = new Guid(new byte[] { 0xff, 0x21, 0x34, 0xd9, 0x43, 0xac, 0x49, 0x44, 0x81, 0x57, 0x04, 0x78, 0x71, 0x65, 0x9c, 0x00});
			m_ConnectionPointContainer.FindConnectionPoint(ref guidInterface, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;

			m_aEventSinkHelpers = new ArrayList();
		}
		
		public event IPatterningSettingsExEvents_OnUsedIonBeamCurrentTypeChangedEventHandler OnUsedIonBeamCurrentTypeChanged { add
		{
		    Monitor.Enter(this);

		    try
		    {
		        // True on the first add and after the last remove released the connection point,
		        // so Init may run more than once per provider.
		        if (m_ConnectionPoint == null)
		        {
		            Init();
		        }

		        IPatterningSettingsExEvents_SinkHelper eventSinkHelper = new IPatterningSettingsExEvents_SinkHelper();
		        int dwCookie = 0;
		        m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
		        eventSinkHelper.m_dwCookie = dwCookie;
		        eventSinkHelper.m_OnUsedIonBeamCurrentTypeChangedDelegate = value;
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
		        // Null before any add or after the last remove, in which case remove does nothing.
		        if (m_aEventSinkHelpers != null)
		        {
		            int nCount = m_aEventSinkHelpers.Count;

		            for (int i = 0; i < nCount; i++)
		            {
		                IPatterningSettingsExEvents_SinkHelper eventSinkHelper = (IPatterningSettingsExEvents_SinkHelper)m_aEventSinkHelpers[i];
		                if ((null != eventSinkHelper.m_OnUsedIonBeamCurrentTypeChangedDelegate)
		                    && (eventSinkHelper.m_OnUsedIonBeamCurrentTypeChangedDelegate.Equals(value)))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);
		                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

		                    // nCount was read before RemoveAt; a value of 1 means the list is now
		                    // empty.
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

		public IPatterningSettingsExEvents_EventProvider(Object A_1)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Calls Finalize, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}


	}
}
