/*
 * Presents the COM connection point for image-update notifications as the .NET OnImageUpdate
 * event. Each add creates an _IRawImageEvents_SinkHelper, Advises it and stores the cookie on it.
 * Each remove Unadvises the first sink holding an equal delegate. The connection point is looked
 * up when the first handler arrives and released when the last one leaves. A lock on this provider
 * serializes adds and removes.
 */
using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Threading;

namespace RawImageLib
{
	internal sealed partial class _IRawImageEvents_EventProvider : _IRawImageEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Uses the container set by the constructor to find the connection point matching riid,
		/// then starts an empty sink list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				189,
				5,
				5,
				49,
				20,
				196,
				216,
				76,
				149,
				245,
				81,
				18,
				38,
				238,
				61,
				99
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)(object)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _IRawImageEvents_OnImageUpdateEventHandler OnImageUpdate { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var val = new _IRawImageEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(val, out pdwCookie);
				val.m_dwCookie = pdwCookie;
				// The delegate is stored after Advise succeeds, so a sink that fails to register
				// never holds the handler.
				val.m_OnImageUpdateDelegate = value;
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
						var val = (_IRawImageEvents_SinkHelper)m_aEventSinkHelpers[num];
						// Delegates are matched with Equals, so a separately created delegate with
						// the same target and method also matches.
						if (val.m_OnImageUpdateDelegate != null && val.m_OnImageUpdateDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							// Reaching here with count 1 means the list is now empty, so the
							// connection point is released and Init will run on the next add.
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

		public _IRawImageEvents_EventProvider(object container)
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
