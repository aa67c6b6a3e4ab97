/*
 * Adapts a COM source's connection-point events (OnError, OnApplicationChanged, OnStateChanged) to
 * .NET events. Subscribing creates an IPatternLineExEvents_SinkHelper, advises it on the
 * connection point found through the container, and records it with its cookie. Unsubscribing
 * unadvises and removes the first matching helper. The connection point and the helper list exist
 * only while at least one helper is advised: Init creates them on demand and the last remove
 * clears them.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SDBPATTERNEXLIBLib
{
	internal sealed partial class IPatternLineExEvents_EventProvider : IPatternLineExEvents_Event, IDisposable
	{
		private Guid m__IPatternLineExEventsGuid;
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared by all three events; each entry holds one delegate and the cookie from its
		/// advise.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Needs m_ConnectionPointContainer from the constructor; FindConnectionPoint is asked for
		/// the interface ID built from the byte array.
		/// </summary>
		private void Init()
		{
			IConnectionPoint __connectionPoint = null;
			m__IPatternLineExEventsGuid = new Guid(new byte[] { 0xb0, 0x24, 0x65, 0xc9, 0x75, 0x7c, 0x92, 0x4c, 0x95, 0x45, 0xa, 0xe5, 0xbe, 0xb5, 0xa3, 0xfb });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref this.m__IPatternLineExEventsGuid, out __connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)__connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event IPatternLineExEvents_OnErrorEventHandler OnError { add
		{
			// Taking the instance lock keeps adds and removes from interleaving with Init or with
			// the release of the connection point.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternLineExEvents_SinkHelper __sinkHelper = new IPatternLineExEvents_SinkHelper();
				int __dwCookie = 0;
				// Advise runs before the helper is added to the list, so a failed advise leaves
				// the list unchanged.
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
				// Guards against a remove before any add, or after the last remove has cleared the
				// list.
				if (this.m_aEventSinkHelpers != null)
				{
					IPatternLineExEvents_SinkHelper __sinkHelper;
					int __cookie;
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternLineExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if ((__sinkHelper.m_OnErrorDelegate != null) && ((__sinkHelper.m_OnErrorDelegate.Equals(value)) == true))
						{
							// RemoveAt(i) is followed by break, so the loop never reads an index
							// past the end of the shrunken list.
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							// Uses the count from before removal, so a value of 1 means the list
							// is now empty. With two helpers, removing one leaves the connection
							// point held.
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
		public event IPatternLineExEvents_OnApplicationChangedEventHandler OnApplicationChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternLineExEvents_SinkHelper __sinkHelper = new IPatternLineExEvents_SinkHelper();
				int __dwCookie = 0;
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				// Only OnApplicationChanged is set on this helper; its OnError and OnStateChanged
				// callbacks are ignored.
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
					IPatternLineExEvents_SinkHelper __sinkHelper;
					int __cookie;
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternLineExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
		public event IPatternLineExEvents_OnStateChangedEventHandler OnStateChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternLineExEvents_SinkHelper __sinkHelper = new IPatternLineExEvents_SinkHelper();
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
					IPatternLineExEvents_SinkHelper __sinkHelper;
					int __cookie;
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternLineExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// A helper added for another event has a null OnStateChanged delegate and
						// never matches here, even if its own delegate equals value.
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
		/// Only stores the container; nothing is connected until the first handler is added.
		/// </summary>
		public IPatternLineExEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Finalize runs immediately, and SuppressFinalize keeps the runtime from calling it again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IPatternLineExEvents_SinkHelper : IPatternLineExEvents
	{
		/// <summary>
		/// These delegates are public fields that the provider's add accessors fill right after
		/// Advise; the constructor starts them as null.
		/// </summary>
		public IPatternLineExEvents_OnErrorEventHandler m_OnErrorDelegate;
		public IPatternLineExEvents_OnApplicationChangedEventHandler m_OnApplicationChangedDelegate;
		public IPatternLineExEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
		/// <summary>
		/// The cookie from Advise, kept so the provider can Unadvise this exact helper.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source; forwards A_1 unchanged to the delegate if one is set.
		/// </summary>
		public void OnError(int A_1)
		{
			if (this.m_OnErrorDelegate != null) this.m_OnErrorDelegate(A_1);
		}
		public void OnApplicationChanged(object A_1)
		{
			if (this.m_OnApplicationChangedDelegate != null) this.m_OnApplicationChangedDelegate(A_1);
		}
		public void OnStateChanged(xTInstrument.enPatternState A_1)
		{
			if (this.m_OnStateChangedDelegate != null) this.m_OnStateChangedDelegate(A_1);
		}

		internal IPatternLineExEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnErrorDelegate = null;
			m_OnApplicationChangedDelegate = null;
			m_OnStateChangedDelegate = null;
		}
	}
}
