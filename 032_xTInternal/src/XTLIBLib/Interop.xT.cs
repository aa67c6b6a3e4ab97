/*
 * Bridges COM connection-point events to .NET events for three event sources: channel, stage and
 * electron beam. Each event provider wraps the IConnectionPointContainer given to its constructor,
 * and its first add accessor calls Init, which finds one connection point by a fixed interface
 * GUID and creates the sink-helper list. Each add makes a new sink helper holding only that one
 * delegate, advises it on the connection point and stores the returned cookie. Each remove
 * unadvises the first helper whose delegate matches, and when that helper was the last one it
 * releases the connection point, so the next add runs Init again. The sink helpers implement the
 * COM event interfaces and forward each callback to their delegate when one is set.
 */
namespace XTLIBLib
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Subscription surface for the four channel events; _ICCDChannelEvents_EventProvider below
	/// implements it over a COM connection point.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface _ICCDChannelEvents_Event
	{
		event _ICCDChannelEvents_ChannelStateActualValueChangedEventHandler ChannelStateActualValueChanged;
		event _ICCDChannelEvents_ChannelStateTargetValueChangedEventHandler ChannelStateTargetValueChanged;
		event _ICCDChannelEvents_DisplayStateValueChangedEventHandler DisplayStateValueChanged;
		event _ICCDChannelEvents_DisplayPositionValueChangedEventHandler DisplayPositionValueChanged;
	}
	internal sealed partial class _ICCDChannelEvents_EventProvider : _ICCDChannelEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used only by Init to look up the connection point; it is
		/// never released in this class.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per successful add, across all four events. It is null until the first
		/// add and is set back to null when the last helper is removed; remove returns early on
		/// null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and after the last remove. Every add tests it to decide
		/// whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Runs only from an add accessor, under the provider's lock, when m_ConnectionPoint is
		/// null. It fetches the connection point and starts a new, empty helper list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// The Guid is built from a fixed 16-byte array and names the outgoing interface that
			// is looked up. It must match an interface the source exposes, or no connection point
			// is found.
			Guid tmp = new Guid(new Byte[]{(Byte)217, (Byte)133, (Byte)145, (Byte)159, (Byte)241, (Byte)18, (Byte)138,
				(Byte)76, (Byte)129, (Byte)203, (Byte)52, (Byte)85, (Byte)242, (Byte)123, (Byte)90, (Byte)239});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each handler gets its own COM sink, so three handlers mean three Advise calls, three
		/// cookies and three separate callbacks from the source.
		/// </summary>
		public event _ICCDChannelEvents_ChannelStateActualValueChangedEventHandler ChannelStateActualValueChanged
		{
			add
			{
				// All add and remove accessors lock this same instance, because the four events
				// share one list and one connection point.
				System.Threading.Monitor.Enter(this);
				try
				{
					// Initializes lazily on the first subscription, and again after the last
					// unsubscribe has released the connection point.
					if (this.m_ConnectionPoint == null)
						this.Init();
					_ICCDChannelEvents_SinkHelper sinkHelper = new _ICCDChannelEvents_SinkHelper();
					int pdwCookie = 0;
					// The cookie that comes back is the only handle Unadvise accepts later, so it
					// is copied into the helper before the helper is stored.
					this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_ChannelStateActualValueChangedDelegate = value;
					// The helper joins the list only after Advise returns. If Advise throws,
					// nothing is recorded, and the finally block still releases the lock.
					this.m_aEventSinkHelpers.Add((object) sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null list means nothing is subscribed, so removing an unknown handler does
					// nothing.
					if (this.m_aEventSinkHelpers == null)
						return;
					// The count is read before any removal. The loop breaks right after RemoveAt,
					// so it never runs with the stale bound.
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ICCDChannelEvents_SinkHelper sinkHelper = (_ICCDChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
						// Helpers made for the other events leave this field null and are skipped.
						// Only the first equal delegate is removed, so a handler added twice must
						// be removed twice.
						if (sinkHelper.m_ChannelStateActualValueChangedDelegate != null && sinkHelper.m_ChannelStateActualValueChangedDelegate.Equals((object) value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count is the size before removal. At 1, the helper just removed was
							// the only subscription for all four events, so the connection point
							// is released and both fields are nulled. At 2, one helper stays and
							// the connection point is kept.
							if (count <= 1)
							{
								// ReleaseComObject drops this runtime wrapper's reference to the
								// COM connection point. The field is then nulled so it is not used
								// again.
								if(m_ConnectionPoint != null)System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
								this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
								break;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same register-per-handler pattern as ChannelStateActualValueChanged; only the helper
		/// field it fills and matches differs.
		/// </summary>
		public event _ICCDChannelEvents_ChannelStateTargetValueChangedEventHandler ChannelStateTargetValueChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
						this.Init();
					_ICCDChannelEvents_SinkHelper sinkHelper = new _ICCDChannelEvents_SinkHelper();
					int pdwCookie = 0;
					this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_ChannelStateTargetValueChangedDelegate = value;
					this.m_aEventSinkHelpers.Add((object) sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers == null)
						return;
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ICCDChannelEvents_SinkHelper sinkHelper = (_ICCDChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
						// Matching uses only the target-value delegate field, so a handler
						// registered for another event is never removed here, even if it is the
						// same delegate.
						if (sinkHelper.m_ChannelStateTargetValueChangedDelegate != null && sinkHelper.m_ChannelStateTargetValueChangedDelegate.Equals((object) value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								if(m_ConnectionPoint != null)System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
								this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
								break;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same pattern as the other channel events, but it stores and matches the display-state
		/// delegate.
		/// </summary>
		public event _ICCDChannelEvents_DisplayStateValueChangedEventHandler DisplayStateValueChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
						this.Init();
					_ICCDChannelEvents_SinkHelper sinkHelper = new _ICCDChannelEvents_SinkHelper();
					int pdwCookie = 0;
					this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_DisplayStateValueChangedDelegate = value;
					this.m_aEventSinkHelpers.Add((object) sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers == null)
						return;
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ICCDChannelEvents_SinkHelper sinkHelper = (_ICCDChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_DisplayStateValueChangedDelegate != null && sinkHelper.m_DisplayStateValueChangedDelegate.Equals((object) value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								if(m_ConnectionPoint != null)System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
								this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
								break;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same pattern again, for the display-position delegate. Its last remove also releases the
		/// shared connection point.
		/// </summary>
		public event _ICCDChannelEvents_DisplayPositionValueChangedEventHandler DisplayPositionValueChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
						this.Init();
					_ICCDChannelEvents_SinkHelper sinkHelper = new _ICCDChannelEvents_SinkHelper();
					int pdwCookie = 0;
					this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_DisplayPositionValueChangedDelegate = value;
					this.m_aEventSinkHelpers.Add((object) sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers == null)
						return;
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_ICCDChannelEvents_SinkHelper sinkHelper = (_ICCDChannelEvents_SinkHelper) this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_DisplayPositionValueChangedDelegate != null && sinkHelper.m_DisplayPositionValueChangedDelegate.Equals((object) value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								if(m_ConnectionPoint != null)System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
								this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
								break;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Makes no COM call. The cast throws InvalidCastException if A_1 does not implement
		/// IConnectionPointContainer, and the connection point is not looked up until the first
		/// add.
		/// </summary>
		public _ICCDChannelEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		/// <summary>
		/// Calls Finalize directly, then tells the GC not to run the finalizer, so it does not run
		/// a second time for this instance.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize((Object)this);
		}
	}
	/// <summary>
	/// Subscription surface for the two stage events; _IStageControl2Events_EventProvider
	/// implements it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface _IStageControl2Events_Event
	{
		event _IStageControl2Events_MoveCompletedChangedEventHandler MoveCompletedChanged;
		event _IStageControl2Events_HomedChangedEventHandler HomedChanged;
	}
	/// <summary>
	/// COM calls these methods as the outgoing stage interface. ClassInterfaceType.None exposes
	/// only that interface, and no generated class interface, to COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IStageControl2Events_SinkHelper : _IStageControl2Events
	{
		/// <summary>
		/// Public so the provider can fill in one delegate after Advise. A helper made for
		/// HomedChanged leaves this one null.
		/// </summary>
		public _IStageControl2Events_MoveCompletedChangedEventHandler m_MoveCompletedChangedDelegate;
		public _IStageControl2Events_HomedChangedEventHandler m_HomedChangedDelegate;
		/// <summary>
		/// Cookie from Advise. It stays 0 until the provider stores it, and remove passes it to
		/// Unadvise.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The null check drops callbacks for the event this helper was not created for. The source
		/// calls every advised sink, so a HomedChanged helper also receives MoveCompletedChanged
		/// and ignores it.
		/// </summary>
		public void MoveCompletedChanged(bool A_1)
		{
			if (this.m_MoveCompletedChangedDelegate == null)
				return;
			this.m_MoveCompletedChangedDelegate(A_1);
		}

		/// <summary>
		/// Forwards the bool unchanged. A delegate with several targets is invoked once per target.
		/// </summary>
		public void HomedChanged(bool A_1)
		{
			if (this.m_HomedChangedDelegate == null)
				return;
			this.m_HomedChangedDelegate(A_1);
		}

		/// <summary>
		/// Internal, so only this assembly creates helpers. A new helper has a zero cookie and no
		/// delegates, and until the provider fills one in, callbacks are ignored.
		/// </summary>
		internal _IStageControl2Events_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_MoveCompletedChangedDelegate = (_IStageControl2Events_MoveCompletedChangedEventHandler) null;
			this.m_HomedChangedDelegate = (_IStageControl2Events_HomedChangedEventHandler) null;
		}
	}
	internal sealed partial class _IStageControl2Events_EventProvider : _IStageControl2Events_Event, IDisposable
	{
		/// <summary>
		/// The container given to the constructor. It is used by Init only.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Helpers for both stage events together. The list is null when nothing is subscribed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not initialized or released. It is released when the last helper is removed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Called under the lock from an add accessor when m_ConnectionPoint is null. The byte
		/// array gives the stage event interface's GUID.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid tmp = new Guid(new Byte[]{(Byte)160, (Byte)238, (Byte)142, (Byte)183, (Byte)244, (Byte)141, (Byte)3,
				(Byte)75, (Byte)171, (Byte)229, (Byte)78, (Byte)102, (Byte)249, (Byte)210, (Byte)22, (Byte)243});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Like the channel provider: each add advises a new helper and stores the cookie. Each
		/// remove unadvises the first helper whose move-completed delegate is equal to the one
		/// given.
		/// </summary>
		public event _IStageControl2Events_MoveCompletedChangedEventHandler MoveCompletedChanged
		{
			add
			{
				// This lock is shared with HomedChanged, which keeps the list, the connection
				// point and the count check consistent.
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
						this.Init();
					_IStageControl2Events_SinkHelper sinkHelper = new _IStageControl2Events_SinkHelper();
					int pdwCookie = 0;
					this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_MoveCompletedChangedDelegate = value;
					this.m_aEventSinkHelpers.Add((object) sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers == null)
						return;
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_IStageControl2Events_SinkHelper sinkHelper = (_IStageControl2Events_SinkHelper) this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_MoveCompletedChangedDelegate != null && sinkHelper.m_MoveCompletedChangedDelegate.Equals((object) value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count <= 1 means the list held only this helper. Example: one
							// MoveCompletedChanged and one HomedChanged handler give count 2, so
							// removing one keeps the connection point alive.
							if (count <= 1)
							{
								if(m_ConnectionPoint != null)System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
								this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
								break;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same pattern for HomedChanged; it stores and matches m_HomedChangedDelegate only.
		/// </summary>
		public event _IStageControl2Events_HomedChangedEventHandler HomedChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
						this.Init();
					_IStageControl2Events_SinkHelper sinkHelper = new _IStageControl2Events_SinkHelper();
					int pdwCookie = 0;
					this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_HomedChangedDelegate = value;
					this.m_aEventSinkHelpers.Add((object) sinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers == null)
						return;
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						_IStageControl2Events_SinkHelper sinkHelper = (_IStageControl2Events_SinkHelper) this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_HomedChangedDelegate != null && sinkHelper.m_HomedChangedDelegate.Equals((object) value))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Releasing here makes the next add, for either event, call Init and
							// look up the connection point again.
							if (count <= 1)
							{
								if(m_ConnectionPoint != null)System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) null;
								this.m_aEventSinkHelpers = (System.Collections.ArrayList) null;
								break;
							}
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Stores the container only; the connection point is looked up on the first add.
		/// </summary>
		public _IStageControl2Events_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		/// <summary>
		/// Same as the channel provider: direct Finalize call, then the finalizer is suppressed.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize((Object)this);
		}
	}
	/// <summary>
	/// COM-visible sink for the twelve electron-beam callbacks. Each method forwards its arguments
	/// to the matching public delegate field and does nothing when that field is null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IElectronBeamControlEvents_SinkHelper : _IElectronBeamControlEvents
	{
		/// <summary>
		/// Public delegate fields; whoever creates the helper fills in the ones it needs. Any field
		/// left null makes that callback a no-op.
		/// </summary>
		public _IElectronBeamControlEvents_HTVoltageActualValueChangedEventHandler m_HTVoltageActualValueChangedDelegate;
		public _IElectronBeamControlEvents_HTVoltageTargetValueChangedEventHandler m_HTVoltageTargetValueChangedDelegate;
		public _IElectronBeamControlEvents_HTOnOffActualValueChangedEventHandler m_HTOnOffActualValueChangedDelegate;
		public _IElectronBeamControlEvents_HTOnOffTargetValueChangedEventHandler m_HTOnOffTargetValueChangedDelegate;
		public _IElectronBeamControlEvents_SpotSizeActualValueChangedEventHandler m_SpotSizeActualValueChangedDelegate;
		public _IElectronBeamControlEvents_SpotSizeTargetValueChangedEventHandler m_SpotSizeTargetValueChangedDelegate;
		public _IElectronBeamControlEvents_FWDActualValueChangedEventHandler m_FWDActualValueChangedDelegate;
		public _IElectronBeamControlEvents_FWDTargetValueChangedEventHandler m_FWDTargetValueChangedDelegate;
		public _IElectronBeamControlEvents_BeamBlankActualValueChangedEventHandler m_BeamBlankActualValueChangedDelegate;
		public _IElectronBeamControlEvents_BeamBlankTargetValueChangedEventHandler m_BeamBlankTargetValueChangedDelegate;
		public _IElectronBeamControlEvents_StigmatorActualValueChangedEventHandler m_StigmatorActualValueChangedDelegate;
		public _IElectronBeamControlEvents_StigmatorTargetValueChangedEventHandler m_StigmatorTargetValueChangedDelegate;
		/// <summary>
		/// Connection-point cookie. It is 0 until the subscriber stores the value Advise returned.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The actual value and the target value arrive through separate callbacks with separate
		/// delegates.
		/// </summary>
		public void HTVoltageActualValueChanged(double A_1)
		{
			if (this.m_HTVoltageActualValueChangedDelegate == null)
				return;
			this.m_HTVoltageActualValueChangedDelegate(A_1);
		}

		public void HTVoltageTargetValueChanged(double A_1)
		{
			if (this.m_HTVoltageTargetValueChangedDelegate == null)
				return;
			this.m_HTVoltageTargetValueChangedDelegate(A_1);
		}

		public void HTOnOffActualValueChanged(bool A_1)
		{
			if (this.m_HTOnOffActualValueChangedDelegate == null)
				return;
			this.m_HTOnOffActualValueChangedDelegate(A_1);
		}

		public void HTOnOffTargetValueChanged(bool A_1)
		{
			if (this.m_HTOnOffTargetValueChangedDelegate == null)
				return;
			this.m_HTOnOffTargetValueChangedDelegate(A_1);
		}

		public void SpotSizeActualValueChanged(double A_1)
		{
			if (this.m_SpotSizeActualValueChangedDelegate == null)
				return;
			this.m_SpotSizeActualValueChangedDelegate(A_1);
		}

		public void SpotSizeTargetValueChanged(double A_1)
		{
			if (this.m_SpotSizeTargetValueChangedDelegate == null)
				return;
			this.m_SpotSizeTargetValueChangedDelegate(A_1);
		}

		public void FWDActualValueChanged(double A_1)
		{
			if (this.m_FWDActualValueChangedDelegate == null)
				return;
			this.m_FWDActualValueChangedDelegate(A_1);
		}

		public void FWDTargetValueChanged(double A_1)
		{
			if (this.m_FWDTargetValueChangedDelegate == null)
				return;
			this.m_FWDTargetValueChangedDelegate(A_1);
		}

		public void BeamBlankActualValueChanged(bool A_1)
		{
			if (this.m_BeamBlankActualValueChangedDelegate == null)
				return;
			this.m_BeamBlankActualValueChangedDelegate(A_1);
		}

		public void BeamBlankTargetValueChanged(bool A_1)
		{
			if (this.m_BeamBlankTargetValueChangedDelegate == null)
				return;
			this.m_BeamBlankTargetValueChangedDelegate(A_1);
		}

		/// <summary>
		/// Both doubles are passed through in the order received, A_1 first, then A_2.
		/// </summary>
		public void StigmatorActualValueChanged(double A_1, double A_2)
		{
			if (this.m_StigmatorActualValueChangedDelegate == null)
				return;
			this.m_StigmatorActualValueChangedDelegate(A_1, A_2);
		}

		/// <summary>
		/// Same two-value forwarding as StigmatorActualValueChanged, but through the target
		/// delegate.
		/// </summary>
		public void StigmatorTargetValueChanged(double A_1, double A_2)
		{
			if (this.m_StigmatorTargetValueChangedDelegate == null)
				return;
			this.m_StigmatorTargetValueChangedDelegate(A_1, A_2);
		}

		/// <summary>
		/// Internal constructor: the cookie starts at 0 and all twelve delegates start null, so
		/// every callback is ignored until a delegate is assigned.
		/// </summary>
		internal _IElectronBeamControlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_HTVoltageActualValueChangedDelegate = (_IElectronBeamControlEvents_HTVoltageActualValueChangedEventHandler) null;
			this.m_HTVoltageTargetValueChangedDelegate = (_IElectronBeamControlEvents_HTVoltageTargetValueChangedEventHandler) null;
			this.m_HTOnOffActualValueChangedDelegate = (_IElectronBeamControlEvents_HTOnOffActualValueChangedEventHandler) null;
			this.m_HTOnOffTargetValueChangedDelegate = (_IElectronBeamControlEvents_HTOnOffTargetValueChangedEventHandler) null;
			this.m_SpotSizeActualValueChangedDelegate = (_IElectronBeamControlEvents_SpotSizeActualValueChangedEventHandler) null;
			this.m_SpotSizeTargetValueChangedDelegate = (_IElectronBeamControlEvents_SpotSizeTargetValueChangedEventHandler) null;
			this.m_FWDActualValueChangedDelegate = (_IElectronBeamControlEvents_FWDActualValueChangedEventHandler) null;
			this.m_FWDTargetValueChangedDelegate = (_IElectronBeamControlEvents_FWDTargetValueChangedEventHandler) null;
			this.m_BeamBlankActualValueChangedDelegate = (_IElectronBeamControlEvents_BeamBlankActualValueChangedEventHandler) null;
			this.m_BeamBlankTargetValueChangedDelegate = (_IElectronBeamControlEvents_BeamBlankTargetValueChangedEventHandler) null;
			this.m_StigmatorActualValueChangedDelegate = (_IElectronBeamControlEvents_StigmatorActualValueChangedEventHandler) null;
			this.m_StigmatorTargetValueChangedDelegate = (_IElectronBeamControlEvents_StigmatorTargetValueChangedEventHandler) null;
		}
	}
}
