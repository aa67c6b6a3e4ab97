/*
 * Exposes the ActiveStageChanged event by subscribing handlers to a COM object's connection point,
 * one sink helper per handler. The constructor only casts the wrapped COM object to
 * IConnectionPointContainer. The connection point is looked up on the first subscription and
 * released when the last sink is removed or on Dispose. Each add stores its Advise cookie on the
 * helper, so remove and Dispose can Unadvise it. Add, remove and Dispose all lock on the instance
 * itself.
 */
namespace Rendario.XT.Instrument.gen
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	internal sealed partial class IActiveStageEvents_EventProvider : IActiveStageEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The GUID built from this byte array is the interface id that FindConnectionPoint
			// uses to choose the connection point.
			Guid guid = new Guid(new byte[] { 169, 186, 75, 64, 156, 62, 47, 69, 162, 193, 161, 53, 64, 168, 24, 128 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each add advises a new sink even for a handler that is already subscribed, so adding it
		/// twice gives two cookies and needs two removes.
		/// </summary>
		public event IActiveStageEvents_ActiveStageChangedEventHandler ActiveStageChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IActiveStageEvents_SinkHelper activeStageEventsSinkHelper = new IActiveStageEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(activeStageEventsSinkHelper, out cookie);
				activeStageEventsSinkHelper.m_dwCookie = cookie;
				activeStageEventsSinkHelper.m_ActiveStageChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(activeStageEventsSinkHelper);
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
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							IActiveStageEvents_SinkHelper item = (IActiveStageEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							// Only the first helper whose delegate equals value is dropped; an
							// unknown handler does nothing, and so does a remove before any add,
							// when the list is null.
							if (item.m_ActiveStageChangedDelegate != null && item.m_ActiveStageChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
								// count was read before RemoveAt, so count <= 1 means the list is
								// now empty; nulling both fields makes the next add run Init
								// again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }

		public IActiveStageEvents_EventProvider(object RCWofParentObject)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWofParentObject;
		}

		public void Dispose()
		{
			// Unadvises every sink and releases the connection point (never throwing, like a
			// generated provider's finalizer), then suppresses the finalizer.
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					try
					{
						foreach (IActiveStageEvents_SinkHelper helper in this.m_aEventSinkHelpers)
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						Marshal.ReleaseComObject(this.m_ConnectionPoint);
					}
					catch (Exception)
					{
					}
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
}
