/*
 * Connects managed handlers to the variant item's value, controllable and limits notifications,
 * each of which carries two int arguments, through one COM connection point. The constructor only
 * records the source; the first add calls Init to find the connection point and create the helper
 * list. Every add advises its own sink helper holding one delegate and its cookie. Every remove
 * unadvises the first helper with an equal delegate for that event. Removing the final helper
 * releases the connection point and clears the state for a fresh start. Accessors lock on the
 * provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Common3
{
	internal sealed partial class IRendarioVariantControlItem3FCLEvents_EventProvider : IRendarioVariantControlItem3FCLEvents_Event, IDisposable
	{
		/// <summary>
		/// The source as cast in the constructor, used only by Init.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One advised helper per added handler, in add order. It is null before the first add and
		/// after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no active connection, so the next add must run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the interface ID built from the bytes below. If the
		/// lookup throws, m_ConnectionPoint stays null and the next add tries again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			byte[] b = new byte[] { 4, 40, 171, 230, 194, 60, 206, 77, 155, 14, 134, 154, 254, 246, 26, 160 };
			Guid guid = new Guid(b);
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each handler gets its own helper and Advise call, so the source notifies every helper,
		/// and each forwards only the events it has a delegate for.
		/// </summary>
		public event IRendarioVariantControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioVariantControlItem3FCLEvents_SinkHelper RendarioVariantControlItem3FCLEvents_SinkHelper = new IRendarioVariantControlItem3FCLEvents_SinkHelper();
				int num = 0;
				// Advise supplies the cookie later passed to Unadvise. If Advise throws, the
				// helper never enters the list, and finally still exits the lock.
				this.m_ConnectionPoint.Advise(RendarioVariantControlItem3FCLEvents_SinkHelper, out num);
				RendarioVariantControlItem3FCLEvents_SinkHelper.m_dwCookie = num;
				RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnValueChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioVariantControlItem3FCLEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Searches in add order for the first helper whose OnValueChanged delegate equals value.
		// An unmatched handler or a null list causes no change.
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
							IRendarioVariantControlItem3FCLEvents_SinkHelper RendarioVariantControlItem3FCLEvents_SinkHelper = (IRendarioVariantControlItem3FCLEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnValueChangedDelegate != null && RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnValueChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioVariantControlItem3FCLEvents_SinkHelper.m_dwCookie);
								// count is the size before RemoveAt, so only removing the sole
								// remaining helper gets here. Example: one handler per event gives
								// count 3. The first two removes leave the connection open, and
								// the third sees count 1, releases it and nulls the list.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// One match per call, so a handler subscribed twice must be
								// removed twice.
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
		/// Shares the lock, connection point and helper list with the other two events.
		/// </summary>
		public event IRendarioVariantControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioVariantControlItem3FCLEvents_SinkHelper RendarioVariantControlItem3FCLEvents_SinkHelper = new IRendarioVariantControlItem3FCLEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(RendarioVariantControlItem3FCLEvents_SinkHelper, out num);
				RendarioVariantControlItem3FCLEvents_SinkHelper.m_dwCookie = num;
				RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnControllableChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioVariantControlItem3FCLEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Compares OnControllableChanged delegates only, so helpers created for other events are
		// skipped.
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
							IRendarioVariantControlItem3FCLEvents_SinkHelper RendarioVariantControlItem3FCLEvents_SinkHelper = (IRendarioVariantControlItem3FCLEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnControllableChangedDelegate != null && RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnControllableChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioVariantControlItem3FCLEvents_SinkHelper.m_dwCookie);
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
		/// Each limits subscription advises one more helper on the same connection.
		/// </summary>
		public event IRendarioVariantControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioVariantControlItem3FCLEvents_SinkHelper RendarioVariantControlItem3FCLEvents_SinkHelper = new IRendarioVariantControlItem3FCLEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(RendarioVariantControlItem3FCLEvents_SinkHelper, out num);
				RendarioVariantControlItem3FCLEvents_SinkHelper.m_dwCookie = num;
				RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnLimitsChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioVariantControlItem3FCLEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Unadvises the first helper whose OnLimitsChanged delegate equals value. If it was the
		// last helper of any event, the shared connection point is released.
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
							IRendarioVariantControlItem3FCLEvents_SinkHelper RendarioVariantControlItem3FCLEvents_SinkHelper = (IRendarioVariantControlItem3FCLEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnLimitsChangedDelegate != null && RendarioVariantControlItem3FCLEvents_SinkHelper.m_OnLimitsChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioVariantControlItem3FCLEvents_SinkHelper.m_dwCookie);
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
		/// A source lacking IConnectionPointContainer throws InvalidCastException here. The COM
		/// connection waits for the first add.
		/// </summary>
		public IRendarioVariantControlItem3FCLEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Invokes Finalize directly, then tells the garbage collector not to finalize this object
		/// again.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
