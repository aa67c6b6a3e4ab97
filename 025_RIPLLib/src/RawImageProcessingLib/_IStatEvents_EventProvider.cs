/*
 * Maps the COM connection point for statistics-change notifications onto the .NET OnStatsChanged
 * event. An add wraps the handler in a new _IStatEvents_SinkHelper, Advises it and keeps its
 * cookie on the sink. A remove Unadvises and drops the first sink whose delegate equals the
 * handler. The connection point exists only while at least one sink is registered: it is found on
 * the first add and released after the last remove. Both accessors lock on this object.
 */
using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Threading;

namespace RawImageProcessingLib
{
	internal sealed partial class _IStatEvents_EventProvider : _IStatEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Relies on the container from the constructor. Fetches the connection point for riid and
		/// creates an empty sink list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				42,
				123,
				166,
				89,
				182,
				95,
				3,
				71,
				172,
				157,
				92,
				9,
				29,
				162,
				224,
				15
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)(object)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _IStatEvents_OnStatsChangedEventHandler OnStatsChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var val = new _IStatEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(val, out pdwCookie);
				val.m_dwCookie = pdwCookie;
				val.m_OnStatsChangedDelegate = value;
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
				// A remove before any add, or after the last sink went, finds no list and does
				// nothing.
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
						var val = (_IStatEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnStatsChangedDelegate != null && val.m_OnStatsChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							// With two or more sinks, the connection stays open after one removal.
							// With exactly one, it is released and both fields are nulled.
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

		public _IStatEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs the Finalize cleanup directly, then suppresses the finalizer so it does not run
		/// again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
