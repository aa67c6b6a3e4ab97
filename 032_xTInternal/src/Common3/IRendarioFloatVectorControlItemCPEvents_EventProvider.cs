/*
 * Connects managed handlers to the float vector item's value, controllable and limits
 * notifications over a single COM connection point. The connection is set up lazily: the
 * constructor keeps the source, and the first add of any event calls Init. Each add advises a
 * fresh sink helper carrying one delegate and the cookie Advise returned. Each remove unadvises
 * the first helper whose delegate for that event matches. When the last helper is removed, the
 * connection point is released and the state returns to its initial form. A lock on the provider
 * instance serialises all add and remove calls.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Common3
{
	internal sealed partial class IRendarioFloatVectorControlItemCPEvents_EventProvider : IRendarioFloatVectorControlItemCPEvents_Event, IDisposable
	{
		/// <summary>
		/// The source as cast in the constructor, read only when Init looks up the connection
		/// point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the advised helpers in add order. It is null until the first add and after the
		/// last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null whenever no handler is attached, which is what triggers Init on the next add.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point with the interface ID built from the bytes
		/// below. A failure throws before m_ConnectionPoint is set, so a later add retries.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			byte[] b = new byte[] { 21, 129, 216, 196, 16, 46, 200, 74, 156, 103, 215, 166, 89, 47, 175, 32 };
			Guid guid = new Guid(b);
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each handler gets its own advised helper. Every notification reaches all helpers, and
		/// only those with an OnValueChanged delegate forward this one.
		/// </summary>
		public event IRendarioFloatVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioFloatVectorControlItemCPEvents_SinkHelper RendarioFloatVectorControlItemCPEvents_SinkHelper = new IRendarioFloatVectorControlItemCPEvents_SinkHelper();
				int num = 0;
				// The cookie is stored so Unadvise can detach exactly this helper. If Advise
				// throws, the helper is not listed and the lock is still released in finally.
				this.m_ConnectionPoint.Advise(RendarioFloatVectorControlItemCPEvents_SinkHelper, out num);
				RendarioFloatVectorControlItemCPEvents_SinkHelper.m_dwCookie = num;
				RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioFloatVectorControlItemCPEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Linear search for the first helper whose OnValueChanged delegate equals value. No match,
		// or a null list, leaves everything unchanged.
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
							IRendarioFloatVectorControlItemCPEvents_SinkHelper RendarioFloatVectorControlItemCPEvents_SinkHelper = (IRendarioFloatVectorControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate != null && RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioFloatVectorControlItemCPEvents_SinkHelper.m_dwCookie);
								// The test uses count from before RemoveAt, so it is true only
								// when the list held just this helper. Example: with three
								// handlers attached, removes see counts 3, 2 and 1, and only the
								// third remove releases the connection point.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Stops after one match, so a duplicate subscription stays advised
								// until removed again.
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

		/// <summary>
		/// Uses the same lock, connection point and helper list as the other two events.
		/// </summary>
		public event IRendarioFloatVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioFloatVectorControlItemCPEvents_SinkHelper RendarioFloatVectorControlItemCPEvents_SinkHelper = new IRendarioFloatVectorControlItemCPEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(RendarioFloatVectorControlItemCPEvents_SinkHelper, out num);
				RendarioFloatVectorControlItemCPEvents_SinkHelper.m_dwCookie = num;
				RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioFloatVectorControlItemCPEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Compares only OnControllableChanged delegates, so helpers from the other events are
		// passed over.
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
							IRendarioFloatVectorControlItemCPEvents_SinkHelper RendarioFloatVectorControlItemCPEvents_SinkHelper = (IRendarioFloatVectorControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate != null && RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioFloatVectorControlItemCPEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Adding a limits handler advises a separate helper even when other events already have
		/// handlers.
		/// </summary>
		public event IRendarioFloatVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioFloatVectorControlItemCPEvents_SinkHelper RendarioFloatVectorControlItemCPEvents_SinkHelper = new IRendarioFloatVectorControlItemCPEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(RendarioFloatVectorControlItemCPEvents_SinkHelper, out num);
				RendarioFloatVectorControlItemCPEvents_SinkHelper.m_dwCookie = num;
				RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnLimitsChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioFloatVectorControlItemCPEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Detaches the first helper whose OnLimitsChanged delegate equals value. Removing the
		// final helper, whatever event it served, releases the shared connection point.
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
							IRendarioFloatVectorControlItemCPEvents_SinkHelper RendarioFloatVectorControlItemCPEvents_SinkHelper = (IRendarioFloatVectorControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnLimitsChangedDelegate != null && RendarioFloatVectorControlItemCPEvents_SinkHelper.m_OnLimitsChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioFloatVectorControlItemCPEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// Throws InvalidCastException at once if the object is not an IConnectionPointContainer.
		/// Nothing is advised until a handler is added.
		/// </summary>
		public IRendarioFloatVectorControlItemCPEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Calls Finalize directly, then suppresses finalization so the garbage collector does not
		/// repeat it.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
