namespace GenericLayers
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Security;
	using System.Threading;

	/// <summary>
	/// ClassInterfaceType.None exposes the sink to COM only through the event interface it
	/// implements. FHidden keeps the type out of type browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISelectionLayerEvents_SinkHelper : _ISelectionLayerEvents
	{

		public _ISelectionLayerEvents_OnRectangleSelectedEventHandler m_OnRectangleSelectedDelegate;

		public _ISelectionLayerEvents_OnCoordinateSelectedEventHandler m_OnCoordinateSelectedDelegate;

		public _ISelectionLayerEvents_OnLineSelectedEventHandler m_OnLineSelectedDelegate;

		public _ISelectionLayerEvents_OnSelectionStartedEventHandler m_OnSelectionStartedDelegate;

		public _ISelectionLayerEvents_OnStripSelectedEventHandler m_OnStripSelectedDelegate;

		/// <summary>
		/// Holds the cookie from Advise. It stays 0 until the provider stores the real value.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// All delegates start null; the provider sets exactly one after Advise succeeds.
		/// </summary>
		internal _ISelectionLayerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnRectangleSelectedDelegate = null;
			m_OnCoordinateSelectedDelegate = null;
			m_OnLineSelectedDelegate = null;
			m_OnSelectionStartedDelegate = null;
			m_OnStripSelectedDelegate = null;
			return;
		}

		public void OnRectangleSelected(CommonImaging.IRectangle a_RectangleArgument1)
		{
			// On a helper created for another event this field stays null, so the call is ignored
			// rather than throwing.
			if (m_OnRectangleSelectedDelegate != null)
			{
				m_OnRectangleSelectedDelegate(a_RectangleArgument1);
			}
			return;
		}

		public void OnCoordinateSelected(CommonImaging.ICoordinate a_CoordinateArgument1)
		{
			// Same rule as above: only the helper whose coordinate handler was set forwards this
			// call.
			if (m_OnCoordinateSelectedDelegate != null)
			{
				m_OnCoordinateSelectedDelegate(a_CoordinateArgument1);
			}
			return;
		}

		public void OnLineSelected(CommonImaging.ICoordinate a_CoordinateArgument1, CommonImaging.ICoordinate a_CoordinateArgument2)
		{
			// The two coordinates are passed through in the order the component sends them.
			if (m_OnLineSelectedDelegate != null)
			{
				m_OnLineSelectedDelegate(a_CoordinateArgument1, a_CoordinateArgument2);
			}
			return;
		}

		public void OnSelectionStarted()
		{
			// A call with no arguments is still delivered only to helpers whose start handler was
			// set.
			if (m_OnSelectionStartedDelegate != null)
			{
				m_OnSelectionStartedDelegate();
			}
			return;
		}

		/// <summary>
		/// The third value is forwarded unchanged along with the two coordinates.
		/// </summary>
		public void OnStripSelected(CommonImaging.ICoordinate a_CoordinateArgument1, CommonImaging.ICoordinate a_CoordinateArgument2, double a_real8Argument3)
		{
			if (m_OnStripSelectedDelegate != null)
			{
				m_OnStripSelectedDelegate(a_CoordinateArgument1, a_CoordinateArgument2, a_real8Argument3);
			}
			return;
		}

	} // End of class _ISelectionLayerEvents_SinkHelper


	internal sealed partial class _ISelectionLayerEvents_EventProvider : _ISelectionLayerEvents_Event, IDisposable
	{

		/// <summary>
		/// Set once in the constructor and used only by Init to find the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one helper per attached handler across all five events. It is null before the
		/// first add and after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not yet initialized, or fully released after the last remove. Add methods
		/// test this field to decide whether to run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint t_ConnectionPoint = null;
			// These sixteen bytes form the interface id of the event interface whose connection
			// point is requested. They must match the component's outgoing interface, or
			// FindConnectionPoint will not return a usable point.
			Guid t_Guid = new Guid(new byte[]
			{
				104,
				145,
				224,
				57,
				127,
				26,
				70,
				70,
				164,
				144,
				118,
				34,
				122,
				116,
				31,
				25
			});
			// The returned connection point is used for every Advise and Unadvise until the last
			// handler is removed and it is released.
			m_ConnectionPointContainer.FindConnectionPoint(ref t_Guid,
			out t_ConnectionPoint);
			m_ConnectionPoint = t_ConnectionPoint;
			// Each Init starts an empty list, so helpers from before a full release are never
			// carried over.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			return;
		}

		/// <summary>
		/// Only the container is kept here; nothing is advised until a handler is added.
		/// </summary>
		public _ISelectionLayerEvents_EventProvider(object RCWObject)
		{
			// The cast throws InvalidCastException when the object does not support
			// IConnectionPointContainer, so the provider fails at construction rather than at the
			// first add.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
			return;
		}

		public event _ISelectionLayerEvents_OnRectangleSelectedEventHandler OnRectangleSelected { add
		{
			// Locking on this serializes all add and remove calls on one provider. Event delivery
			// through the sink methods does not take this lock.
			Monitor.Enter(this);
			try
			{
				// The connection point is looked up lazily, on the first add or the first add
				// after the last remove. Creating the provider alone makes no call to the
				// component.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A new sink is created and advised for every handler, even for the same event.
				// Two handlers mean two sinks, two cookies and two separate calls per event, in
				// the order the component chooses.
				_ISelectionLayerEvents_SinkHelper t_SinkHelper = new _ISelectionLayerEvents_SinkHelper();
				int t_int4 = 0;
				// If Advise throws, the helper is never added to the list and the lock is still
				// released by the finally block.
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				// Until this assignment the helper's cookie is 0. The helper reaches the list only
				// after the real cookie is stored, so remove never sees an unset cookie.
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnRectangleSelectedDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				// A null list means nothing is attached, either because Init never ran or because
				// the last handler was removed. Removing then does nothing and throws nothing.
				// Removing a handler that was never added also leaves everything unchanged.
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					// Each helper carries exactly one non-null delegate, so a helper for another
					// event never matches here even when the list is shared.
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_ISelectionLayerEvents_SinkHelper t_SinkHelper = (_ISelectionLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						// Delegate Equals compares the target and the method, so a matching but
						// separately created delegate still finds its helper. Only the first
						// matching helper is removed, so a handler added twice needs two removes.
						if (t_SinkHelper.m_OnRectangleSelectedDelegate != null && (t_SinkHelper.m_OnRectangleSelectedDelegate.Equals(value)))
						{
							// The helper leaves the list before Unadvise is called. The cookie
							// still needed is read from the local helper, not from the list.
							m_aEventSinkHelpers.RemoveAt(t_int3);
							// The cookie is the one Advise returned for this helper, so only this
							// sink is detached. Other subscribers on the same connection point
							// keep receiving calls.
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							// t_int5 holds the count taken before RemoveAt, so "<= 1" means the
							// helper just removed was the last one. In that case the connection
							// point is released and both fields are cleared, and the next add goes
							// through Init again.
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Clearing the list as well as the connection point puts the
								// provider back into its never-used state. A later remove then
								// finds a null list and does nothing.
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _ISelectionLayerEvents_OnCoordinateSelectedEventHandler OnCoordinateSelected { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISelectionLayerEvents_SinkHelper t_SinkHelper = new _ISelectionLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnCoordinateSelectedDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_ISelectionLayerEvents_SinkHelper t_SinkHelper = (_ISelectionLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnCoordinateSelectedDelegate != null && (t_SinkHelper.m_OnCoordinateSelectedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _ISelectionLayerEvents_OnLineSelectedEventHandler OnLineSelected { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISelectionLayerEvents_SinkHelper t_SinkHelper = new _ISelectionLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnLineSelectedDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_ISelectionLayerEvents_SinkHelper t_SinkHelper = (_ISelectionLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnLineSelectedDelegate != null && (t_SinkHelper.m_OnLineSelectedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _ISelectionLayerEvents_OnSelectionStartedEventHandler OnSelectionStarted { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISelectionLayerEvents_SinkHelper t_SinkHelper = new _ISelectionLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnSelectionStartedDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_ISelectionLayerEvents_SinkHelper t_SinkHelper = (_ISelectionLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnSelectionStartedDelegate != null && (t_SinkHelper.m_OnSelectionStartedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _ISelectionLayerEvents_OnStripSelectedEventHandler OnStripSelected { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISelectionLayerEvents_SinkHelper t_SinkHelper = new _ISelectionLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnStripSelectedDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_ISelectionLayerEvents_SinkHelper t_SinkHelper = (_ISelectionLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnStripSelectedDelegate != null && (t_SinkHelper.m_OnStripSelectedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
			return;
		}

	} // End of class _ISelectionLayerEvents_EventProvider


#if false // Left out: a repeat of _IExternalLayerEvents_SinkHelper, built from _IExternalLayerEvents_SinkHelper.cs.
	/// <summary>
	/// Sink for the external layer's events. It follows the same one-delegate-per-instance pattern
	/// as the selection sink.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IExternalLayerEvents_SinkHelper : _IExternalLayerEvents
	{

		public _IExternalLayerEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

		public _IExternalLayerEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

		public _IExternalLayerEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

		public _IExternalLayerEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

		public _IExternalLayerEvents_OnKeyEventHandler m_OnKeyDelegate;

		public _IExternalLayerEvents_OnDrawEventHandler m_OnDrawDelegate;

		public _IExternalLayerEvents_OnDragStartedEventHandler m_OnDragStartedDelegate;

		public _IExternalLayerEvents_OnSetCursorEventHandler m_OnSetCursorDelegate;

		public _IExternalLayerEvents_OnDragCancelledEventHandler m_OnDragCancelledDelegate;

		/// <summary>
		/// Cookie from Advise, 0 until the provider stores it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Every delegate starts null; only the one matching the add call is filled in.
		/// </summary>
		internal _IExternalLayerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnMouseDownDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnMouseWheelDelegate = null;
			m_OnKeyDelegate = null;
			m_OnDrawDelegate = null;
			m_OnDragStartedDelegate = null;
			m_OnSetCursorDelegate = null;
			m_OnDragCancelledDelegate = null;
			return;
		}

		public void OnMouseDown(int a_int4Argument1, int a_int4Argument2)
		{
			// Mouse coordinates are forwarded as the two integers received, with no range check.
			if (m_OnMouseDownDelegate != null)
			{
				m_OnMouseDownDelegate(a_int4Argument1, a_int4Argument2);
			}
			return;
		}

		public void OnMouseUp(int a_int4Argument1, int a_int4Argument2)
		{
			if (m_OnMouseUpDelegate != null)
			{
				m_OnMouseUpDelegate(a_int4Argument1, a_int4Argument2);
			}
			return;
		}

		public void OnMouseMove(int a_int4Argument1, int a_int4Argument2)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate(a_int4Argument1, a_int4Argument2);
			}
			return;
		}

		/// <summary>
		/// The four values, two flags and two integers, are forwarded in the order received, with
		/// no checks or conversion.
		/// </summary>
		public void OnMouseWheel(bool a_BooleanArgument1, int a_int4Argument2, int a_int4Argument3, bool a_BooleanArgument4)
		{
			if (m_OnMouseWheelDelegate != null)
			{
				m_OnMouseWheelDelegate(a_BooleanArgument1, a_int4Argument2, a_int4Argument3, a_BooleanArgument4);
			}
			return;
		}

		/// <summary>
		/// The string is passed on as received; a null string reaches the handler as null.
		/// </summary>
		public void OnKey(bool a_BooleanArgument1, bool a_BooleanArgument2, bool a_BooleanArgument3, bool a_BooleanArgument4, string a_stringArgument5)
		{
			if (m_OnKeyDelegate != null)
			{
				m_OnKeyDelegate(a_BooleanArgument1, a_BooleanArgument2, a_BooleanArgument3, a_BooleanArgument4, a_stringArgument5);
			}
			return;
		}

		/// <summary>
		/// This has no arguments, so a handler can only react to the call itself.
		/// </summary>
		public void OnDraw()
		{
			if (m_OnDrawDelegate != null)
			{
				m_OnDrawDelegate();
			}
			return;
		}

		public void OnDragStarted()
		{
			if (m_OnDragStartedDelegate != null)
			{
				m_OnDragStartedDelegate();
			}
			return;
		}

		public void OnSetCursor()
		{
			if (m_OnSetCursorDelegate != null)
			{
				m_OnSetCursorDelegate();
			}
			return;
		}

		public void OnDragCancelled()
		{
			if (m_OnDragCancelledDelegate != null)
			{
				m_OnDragCancelledDelegate();
			}
			return;
		}

	} // End of class _IExternalLayerEvents_SinkHelper
#endif


	internal sealed partial class _IExternalLayerEvents_EventProvider : _IExternalLayerEvents_Event, IDisposable
	{

		private IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup as the selection provider, but with the id of the external layer's
		/// event interface.
		/// </summary>
		private void Init()
		{
			IConnectionPoint t_ConnectionPoint = null;
			// Interface id of the external layer's event interface; it must match the component's
			// outgoing interface.
			Guid t_Guid = new Guid(new byte[]
			{
				204,
				80,
				67,
				31,
				151,
				154,
				121,
				73,
				176,
				223,
				183,
				237,
				96,
				139,
				180,
				98
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref t_Guid,
			out t_ConnectionPoint);
			m_ConnectionPoint = t_ConnectionPoint;
			// A new empty list is created for each Init, so a previously released provider starts
			// clean.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			return;
		}

		public _IExternalLayerEvents_EventProvider(object RCWObject)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
			return;
		}

		public event _IExternalLayerEvents_OnMouseDownEventHandler OnMouseDown { add
		{
			// Serializes changes to the helper list and the connection point for every event on
			// this provider.
			Monitor.Enter(this);
			try
			{
				// Lazy init on the first add, or the first add after the last handler was removed.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				// The cookie returned here is the only handle the provider keeps for later
				// detaching this sink.
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnMouseDownDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						// Delegate equality finds the helper for this handler; only the first
						// match is detached.
						if (t_SinkHelper.m_OnMouseDownDelegate != null && (t_SinkHelper.m_OnMouseDownDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							// The count was taken before removal, so this branch runs only when
							// the list has just become empty.
							if (t_int5 <= 1)
							{
								// Releasing the connection point here means the next add must look
								// it up again through Init.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnMouseUpEventHandler OnMouseUp { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnMouseUpDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnMouseUpDelegate != null && (t_SinkHelper.m_OnMouseUpDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnMouseMoveEventHandler OnMouseMove { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnMouseMoveDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnMouseMoveDelegate != null && (t_SinkHelper.m_OnMouseMoveDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnMouseWheelEventHandler OnMouseWheel { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnMouseWheelDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnMouseWheelDelegate != null && (t_SinkHelper.m_OnMouseWheelDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnKeyEventHandler OnKey { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnKeyDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnKeyDelegate != null && (t_SinkHelper.m_OnKeyDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnDrawEventHandler OnDraw { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnDrawDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnDrawDelegate != null && (t_SinkHelper.m_OnDrawDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnDragStartedEventHandler OnDragStarted { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnDragStartedDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnDragStartedDelegate != null && (t_SinkHelper.m_OnDragStartedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnSetCursorEventHandler OnSetCursor { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnSetCursorDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnSetCursorDelegate != null && (t_SinkHelper.m_OnSetCursorDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public event _IExternalLayerEvents_OnDragCancelledEventHandler OnDragCancelled { add
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IExternalLayerEvents_SinkHelper t_SinkHelper = new _IExternalLayerEvents_SinkHelper();
				int t_int4 = 0;
				m_ConnectionPoint.Advise(t_SinkHelper,
				out t_int4);
				t_SinkHelper.m_dwCookie = t_int4;
				t_SinkHelper.m_OnDragCancelledDelegate = value;
				m_aEventSinkHelpers.Add(t_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		}

		remove
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int t_int5 = m_aEventSinkHelpers.Count;
					for (int t_int3 = 0; t_int3 < t_int5; t_int3++)
					{
						_IExternalLayerEvents_SinkHelper t_SinkHelper = (_IExternalLayerEvents_SinkHelper)(m_aEventSinkHelpers[t_int3]);
						if (t_SinkHelper.m_OnDragCancelledDelegate != null && (t_SinkHelper.m_OnDragCancelledDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(t_int3);
							m_ConnectionPoint.Unadvise(t_SinkHelper.m_dwCookie);
							if (t_int5 <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			return;
		} }

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
			return;
		}

	} // End of class _IExternalLayerEvents_EventProvider


	/// <summary>
	/// Sink for the LUT layer's single event. One instance carries one handler and one cookie.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IImageLUTLayerEvents_SinkHelper : _IImageLUTLayerEvents
	{

		public _IImageLUTLayerEvents_OnLUTChangedEventHandler m_OnLUTChangedDelegate;

		/// <summary>
		/// 0 until a provider stores the cookie from Advise.
		/// </summary>
		public int m_dwCookie;

		internal _IImageLUTLayerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnLUTChangedDelegate = null;
			return;
		}

		/// <summary>
		/// The four doubles are forwarded unchanged and in order. The handler receives exactly what
		/// the component sent.
		/// </summary>
		public void OnLUTChanged(double a_real8Argument1, double a_real8Argument2, double a_real8Argument3, double a_real8Argument4)
		{
			// When no handler is set, the call is dropped without error.
			if (m_OnLUTChangedDelegate != null)
			{
				m_OnLUTChangedDelegate(a_real8Argument1, a_real8Argument2, a_real8Argument3, a_real8Argument4);
			}
			return;
		}

	} // End of class _IImageLUTLayerEvents_SinkHelper

}
