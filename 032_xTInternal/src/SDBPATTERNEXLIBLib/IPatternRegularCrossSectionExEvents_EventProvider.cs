/*
 * Exposes a COM source's OnError, OnApplicationChanged and OnStateChanged notifications as .NET
 * events through its connection point. Each add creates a sink helper that holds one delegate,
 * advises it, and keeps it with its cookie in a shared list. Each remove finds the first helper
 * holding an equal delegate for that event, unadvises it and drops it. The connection point is
 * looked up on the first add and released once the list's last helper is removed.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SDBPATTERNEXLIBLib
{
	internal sealed partial class IPatternRegularCrossSectionExEvents_EventProvider : IPatternRegularCrossSectionExEvents_Event, IDisposable
	{
		/// <summary>
		/// Interface ID of the event interface; it is set from fixed bytes each time Init runs.
		/// </summary>
		private Guid m__IPatternRegularCrossSectionExEventsGuid;
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Lazy setup. It runs whenever the connection point is null, that is, on the first add and
		/// on the first add after every handler was removed.
		/// </summary>
		private void Init()
		{
			IConnectionPoint __connectionPoint = null;
			m__IPatternRegularCrossSectionExEventsGuid = new Guid(new byte[] { 0x9c, 0x14, 0xba, 0x12, 0xf, 0x9a, 0x5b, 0x41, 0xb1, 0x98, 0x1a, 0x3a, 0xc4, 0xa, 0x83, 0x1 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref this.m__IPatternRegularCrossSectionExEventsGuid, out __connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)__connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event IPatternRegularCrossSectionExEvents_OnErrorEventHandler OnError { add
		{
			// One lock on this instance guards the list and the connection point for every event
			// accessor.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternRegularCrossSectionExEvents_SinkHelper __sinkHelper = new IPatternRegularCrossSectionExEvents_SinkHelper();
				int __dwCookie = 0;
				// The cookie identifies this advise at the source. It is stored on the helper so
				// that remove can pass it to Unadvise.
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				__sinkHelper.m_OnErrorDelegate = value;
				m_aEventSinkHelpers.Add(__sinkHelper);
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
				// A null list means nothing has been advised yet or every handler was already
				// removed, so the call is a no-op.
				if (this.m_aEventSinkHelpers != null)
				{
					IPatternRegularCrossSectionExEvents_SinkHelper __sinkHelper;
					int __cookie;
					// count holds the size before removal, so count <= 1 means the helper being
					// removed was the last one.
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternRegularCrossSectionExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Matching uses delegate equality, so a delegate with the same target and
						// method as one added earlier matches.
						if ((__sinkHelper.m_OnErrorDelegate != null) && ((__sinkHelper.m_OnErrorDelegate.Equals(value)) == true))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							if (count <= 1)
							{
								// The last helper is gone: release the connection point and reset
								// state so a later add starts over from Init.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }
		public event IPatternRegularCrossSectionExEvents_OnApplicationChangedEventHandler OnApplicationChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternRegularCrossSectionExEvents_SinkHelper __sinkHelper = new IPatternRegularCrossSectionExEvents_SinkHelper();
				int __dwCookie = 0;
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				// Each add advises a new helper, even for a delegate that was already added.
				__sinkHelper.m_OnApplicationChangedDelegate = value;
				m_aEventSinkHelpers.Add(__sinkHelper);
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
				if (this.m_aEventSinkHelpers != null)
				{
					IPatternRegularCrossSectionExEvents_SinkHelper __sinkHelper;
					int __cookie;
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternRegularCrossSectionExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if ((__sinkHelper.m_OnApplicationChangedDelegate != null) && ((__sinkHelper.m_OnApplicationChangedDelegate.Equals(value)) == true))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }
		public event IPatternRegularCrossSectionExEvents_OnStateChangedEventHandler OnStateChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternRegularCrossSectionExEvents_SinkHelper __sinkHelper = new IPatternRegularCrossSectionExEvents_SinkHelper();
				int __dwCookie = 0;
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				__sinkHelper.m_OnStateChangedDelegate = value;
				m_aEventSinkHelpers.Add(__sinkHelper);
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
				if (this.m_aEventSinkHelpers != null)
				{
					IPatternRegularCrossSectionExEvents_SinkHelper __sinkHelper;
					int __cookie;
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternRegularCrossSectionExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if ((__sinkHelper.m_OnStateChangedDelegate != null) && ((__sinkHelper.m_OnStateChangedDelegate.Equals(value)) == true))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }

		/// <summary>
		/// Stores the source as a connection-point container; the cast throws if the object does
		/// not implement that interface.
		/// </summary>
		public IPatternRegularCrossSectionExEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Calls Finalize itself, then suppresses finalization so it does not run a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
