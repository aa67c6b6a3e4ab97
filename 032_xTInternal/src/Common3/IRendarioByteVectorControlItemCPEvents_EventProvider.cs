/*
 * Connects managed handlers to a COM source's value, controllable and limits notifications through
 * one COM connection point. The constructor only stores the source. The first add of any of the
 * three events runs Init, which finds the connection point and creates the sink list. Each add
 * advises a new sink helper holding one delegate and its cookie, and each remove unadvises the
 * first matching helper. Removing the last helper releases the connection point, so a later add
 * starts over. Every add and remove locks on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Common3
{
	internal sealed partial class IRendarioByteVectorControlItemCPEvents_EventProvider : IRendarioByteVectorControlItemCPEvents_Event, IDisposable
	{
		/// <summary>
		/// The source object cast by the constructor. Only Init reads it, to find the connection
		/// point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one advised sink helper per added handler. It is null before the first add and
		/// again after the last handler is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected, and each add checks it to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point whose interface ID is built from the byte array below. If
		/// FindConnectionPoint fails with an exception, m_ConnectionPoint stays null, so the next
		/// add calls Init again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			byte[] b = new byte[] { 32, 141, 185, 167, 70, 130, 48, 70, 160, 94, 39, 165, 37, 195, 254, 182 };
			Guid guid = new Guid(b);
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each subscription gets its own helper and its own Advise call. The source therefore
		/// calls every helper for every notification, and only helpers whose matching delegate is
		/// set pass it on.
		/// </summary>
		public event IRendarioByteVectorControlItemCPEvents_OnValueChangedEventHandler OnValueChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioByteVectorControlItemCPEvents_SinkHelper RendarioByteVectorControlItemCPEvents_SinkHelper = new IRendarioByteVectorControlItemCPEvents_SinkHelper();
				int num = 0;
				// Advise returns the cookie that Unadvise needs later. If Advise throws, the
				// helper is never listed, and the finally block still releases the lock.
				this.m_ConnectionPoint.Advise(RendarioByteVectorControlItemCPEvents_SinkHelper, out num);
				RendarioByteVectorControlItemCPEvents_SinkHelper.m_dwCookie = num;
				RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioByteVectorControlItemCPEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Scans the helpers in list order for the first whose OnValueChanged delegate equals
		// value. An unknown handler, or a provider with no list yet, changes nothing.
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
							IRendarioByteVectorControlItemCPEvents_SinkHelper RendarioByteVectorControlItemCPEvents_SinkHelper = (IRendarioByteVectorControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate != null && RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnValueChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioByteVectorControlItemCPEvents_SinkHelper.m_dwCookie);
								// count was read before RemoveAt, so this holds only when the
								// removed helper was the last one. Example: after two adds, the
								// first remove sees count 2 and keeps the connection. The second
								// sees count 1, releases the connection point and nulls both
								// fields, so the next add runs Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								// Only one helper goes per call, so a handler added twice needs
								// two removes.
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
		/// Follows the OnValueChanged pattern on the same connection point and list, but the new
		/// helper carries only the OnControllableChanged delegate.
		/// </summary>
		public event IRendarioByteVectorControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioByteVectorControlItemCPEvents_SinkHelper RendarioByteVectorControlItemCPEvents_SinkHelper = new IRendarioByteVectorControlItemCPEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(RendarioByteVectorControlItemCPEvents_SinkHelper, out num);
				RendarioByteVectorControlItemCPEvents_SinkHelper.m_dwCookie = num;
				RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioByteVectorControlItemCPEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Matches on the OnControllableChanged delegate alone. Helpers made for the other events
		// have it null and are skipped.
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
							IRendarioByteVectorControlItemCPEvents_SinkHelper RendarioByteVectorControlItemCPEvents_SinkHelper = (IRendarioByteVectorControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate != null && RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnControllableChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioByteVectorControlItemCPEvents_SinkHelper.m_dwCookie);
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
		/// The third event shares the same connection, with one advised helper per added handler.
		/// </summary>
		public event IRendarioByteVectorControlItemCPEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IRendarioByteVectorControlItemCPEvents_SinkHelper RendarioByteVectorControlItemCPEvents_SinkHelper = new IRendarioByteVectorControlItemCPEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(RendarioByteVectorControlItemCPEvents_SinkHelper, out num);
				RendarioByteVectorControlItemCPEvents_SinkHelper.m_dwCookie = num;
				RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnLimitsChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(RendarioByteVectorControlItemCPEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		// Removes the first helper whose OnLimitsChanged delegate equals value. If it was the only
		// helper left, the connection point shared by all three events is released.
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
							IRendarioByteVectorControlItemCPEvents_SinkHelper RendarioByteVectorControlItemCPEvents_SinkHelper = (IRendarioByteVectorControlItemCPEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnLimitsChangedDelegate != null && RendarioByteVectorControlItemCPEvents_SinkHelper.m_OnLimitsChangedDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(RendarioByteVectorControlItemCPEvents_SinkHelper.m_dwCookie);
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
		/// The cast makes a source without IConnectionPointContainer fail here with
		/// InvalidCastException. No COM connection is made until the first add.
		/// </summary>
		public IRendarioByteVectorControlItemCPEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Calls Finalize directly, then GC.SuppressFinalize so the garbage collector does not
		/// finalize this object again later.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
