/*
 * Exposes the COM connection point for image-change notifications as the .NET OnImageChanged
 * event. Every handler added gets its own _IRawImageLayerEvents_SinkHelper, registered with
 * Advise, and that sink keeps the returned cookie. Removing the handler finds its sink,
 * unregisters it with Unadvise and drops it. The connection point is fetched on the first add and
 * released after the last sink goes. Add and remove run under a lock on this object.
 */
using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Threading;

namespace RawImageLayer
{
	internal sealed partial class _IRawImageLayerEvents_EventProvider : _IRawImageLayerEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The container must already be set by the constructor. Looks up the connection point for
		/// riid and resets the sink list to empty.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				66,
				68,
				144,
				134,
				90,
				107,
				5,
				79,
				163,
				230,
				196,
				67,
				140,
				190,
				204,
				140
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)(object)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _IRawImageLayerEvents_OnImageChangedEventHandler OnImageChanged { add
		{
			Monitor.Enter(this);
			try
			{
				// A null connection point means either no add yet or every sink was removed, and
				// both cases need a fresh lookup.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var val = new _IRawImageLayerEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(val, out pdwCookie);
				val.m_dwCookie = pdwCookie;
				val.m_OnImageChangedDelegate = value;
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
				// Before the first add, or after the last sink was removed, there is nothing to
				// unregister.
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
						var val = (_IRawImageLayerEvents_SinkHelper)m_aEventSinkHelpers[num];
						if (val.m_OnImageChangedDelegate != null && val.m_OnImageChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(num);
							m_ConnectionPoint.Unadvise(val.m_dwCookie);
							// For example, with three sinks and a match at index 1, only that sink
							// is removed and the loop stops at once.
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

		public _IRawImageLayerEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs the Finalize cleanup now and then stops the GC from running it a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
