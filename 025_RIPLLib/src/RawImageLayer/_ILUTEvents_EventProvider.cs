/*
 * Turns the COM connection point for LUT-change notifications into the .NET OnLUTChanged event.
 * Each added handler gets its own _ILUTEvents_SinkHelper, registered with Advise, and the returned
 * cookie is kept for Unadvise. The connection point is looked up on the first add and released
 * once the last sink is removed, so a later add looks it up again. Add and remove both lock on
 * this provider.
 */
using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Threading;

namespace RawImageLayer
{
	internal sealed partial class _ILUTEvents_EventProvider : _ILUTEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Needs the container passed to the constructor. Finds the connection point for the riid
		/// interface and starts an empty sink list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				247,
				82,
				217,
				12,
				65,
				110,
				58,
				77,
				161,
				190,
				114,
				45,
				179,
				244,
				82,
				250
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)(object)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _ILUTEvents_OnLUTChangedEventHandler OnLUTChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var val = new _ILUTEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the sink is added to the list, so if it throws, no sink is
				// recorded.
				m_ConnectionPoint.Advise(val, out pdwCookie);
				val.m_dwCookie = pdwCookie;
				val.m_OnLUTChangedDelegate = value;
				m_aEventSinkHelpers.Add(val);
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
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int num = 0;
				if (0 < count)
				{
					while (true)
					{
						var val = (_ILUTEvents_SinkHelper)m_aEventSinkHelpers[num];
						// Only the first sink whose delegate equals value is removed, so a handler
						// added twice needs two removes.
						if (val.m_OnLUTChangedDelegate != null && val.m_OnLUTChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							// With count 1, the removed sink was the last one. The connection
							// point is then released and both fields are nulled, so the next add
							// runs Init again.
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						num++;
						if (num < count)
						{
							continue;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }

		public _ILUTEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
