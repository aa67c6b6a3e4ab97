/*
 * Bridges a COM object's connection-point events to .NET event handlers. The constructor keeps the
 * source object as an IConnectionPointContainer, and the first handler added to any event calls
 * Init, which looks up one IConnectionPoint and creates a shared list of sink helpers. Every add
 * creates its own ILayerMgrEvents_SinkHelper, calls Advise with it, stores the returned cookie and
 * sets only the delegate slot for that event. Every remove finds the first helper whose slot for
 * that event equals the handler, calls Unadvise with its cookie and, if it was the last helper,
 * releases the connection point so the next add runs Init again. All add and remove accessors lock
 * on this instance and share the same three fields.
 */
using System;

using System.Runtime.InteropServices.ComTypes;
using Marshal = System.Runtime.InteropServices.Marshal;


using System.Runtime.InteropServices;



namespace DisplayClient
{
	internal sealed partial class ILayerMgrEvents_EventProvider : ILayerMgrEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared here; Init queries it again each time the
		/// connection point has been released and a new handler arrives.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list for all twenty-one events, so its Count is the total number of live
		/// subscriptions across every event, not per event. It is null before the first add and
		/// again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Shared by every event; null means no subscription is active. Add accessors test this
		/// field to decide whether to run Init, while remove accessors test the list instead.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Only called from add accessors, inside the lock, when m_ConnectionPoint is null. If
		/// FindConnectionPoint throws, neither field is assigned, so the next add retries the
		/// lookup.
		/// </summary>
		private void  Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// These 16 bytes are the interface ID passed to FindConnectionPoint, selecting which
			// outgoing interface of the container the sink helpers are advised on.
			System.Guid tmpIID = new System.Guid(new byte[]{(byte) 0xE0, (byte) 0xC6, (byte) 0x62, (byte) 0xBB, (byte) 0x0E, (byte) 0x66, (byte) 0x46, (byte) 0x49, (byte) 0x82, (byte) 0xFA, (byte) 0xE0, (byte) 0xB9, (byte) 0x3E, (byte) 0xAE, (byte) 0x35, (byte) 0x60});
			// The IID is passed by ref because the COM signature takes a pointer to it; the
			// returned connection point is the one object all later Advise and Unadvise calls go
			// through.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint) tmpConnectionPoint;
			// A fresh list is created every time Init runs, so helpers from an earlier, fully
			// released connection are never mixed with new ones.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Adding a handler makes one COM subscription of its own: the same handler added twice
		/// gives two helpers and two cookies, and needs two removes.
		/// </summary>
		public event ILayerMgrEvents_OnLButtonDblClickEventHandler OnLButtonDblClick { add
		{
			lock (this)
			{
				// Lazy set-up: the lookup happens on the first add of any event, not in the
				// constructor, and again after every full release.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// A new helper per handler; its other delegate slots stay null, which is why every
				// remove loop checks for null before calling Equals.
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				// Advise registers the helper with the COM source and returns the cookie needed
				// later to cancel exactly this registration. If Advise throws, the helper is never
				// added to the list.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				// The cookie is kept on the helper itself, so remove can find it from the delegate
				// without a separate lookup table.
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnLButtonDblClickDelegate = value;
				// The list grows by one per add whatever the event; for example, one
				// OnLButtonDblClick and one OnKeyDown handler give Count 2.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			// Same lock as the add accessors, so a remove can't run while Init or Advise is
			// halfway through.
			lock (this)
			{
				// Null here means nothing was ever added, or every helper has already been
				// removed; removing a handler then does nothing.
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				// Count is read before any removal; the later test count == 1 relies on this being
				// the size before RemoveAt.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Delegate Equals compares the target and the method, so a separately created
					// delegate for the same method on the same object still matches. A handler
					// that was never added matches nothing and the loop ends without change.
					if (tmpSinkHelper.m_OnLButtonDblClickDelegate != null && tmpSinkHelper.m_OnLButtonDblClickDelegate.Equals(value))
					{
						// Taken out of the list before Unadvise, so if Unadvise throws, the helper
						// is already gone from the list while its COM registration may remain.
						m_aEventSinkHelpers.RemoveAt(index);
						// Cancels only this helper's registration; other helpers on the same
						// connection point keep receiving calls.
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// True only when this helper was the last one in the list. Example: with
						// Count 2 the connection point is kept; after that, the next remove sees
						// Count 1 and releases it.
						if (count == 1)
						{
							// Drops the runtime callable wrapper's reference to the COM connection
							// point; both fields are then nulled so the next add calls Init and
							// gets a new one.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Required after RemoveAt: indices have shifted and count is stale, so
						// continuing could read past the end. It also means only the first
						// matching helper is removed.
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Same subscribe pattern, storing the handler only in m_OnLButtonDownDelegate of a new
		/// helper.
		/// </summary>
		public event ILayerMgrEvents_OnLButtonDownEventHandler OnLButtonDown { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				// The delegate is assigned after Advise has returned, inside the lock.
				tmpSinkHelper.m_OnLButtonDownDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Helpers added for other events have a null m_OnLButtonDownDelegate and are
					// skipped by the null test.
					if (tmpSinkHelper.m_OnLButtonDownDelegate != null && tmpSinkHelper.m_OnLButtonDownDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Handlers for OnLButtonUp get their own helper and cookie, separate from any press or
		/// double-click handlers.
		/// </summary>
		public event ILayerMgrEvents_OnLButtonUpEventHandler OnLButtonUp { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnLButtonUpDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Only helpers created by this event's add accessor can pass this test,
					// because no other accessor sets m_OnLButtonUpDelegate.
					if (tmpSinkHelper.m_OnLButtonUpDelegate != null && tmpSinkHelper.m_OnLButtonUpDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		/// <summary>
		/// Right-button double-click subscriptions follow the same one-helper-per-handler rule.
		/// </summary>
		public event ILayerMgrEvents_OnRButtonDblClickEventHandler OnRButtonDblClick { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnRButtonDblClickDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnRButtonDblClickDelegate != null && tmpSinkHelper.m_OnRButtonDblClickDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// The release depends on the total across all events; removing the last
						// OnRButtonDblClick handler while an OnMouseMove handler exists keeps the
						// connection point alive.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Adds a helper whose only non-null slot is m_OnRButtonDownDelegate.
		/// </summary>
		public event ILayerMgrEvents_OnRButtonDownEventHandler OnRButtonDown { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnRButtonDownDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnRButtonDownDelegate != null && tmpSinkHelper.m_OnRButtonDownDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// Count 1 here means this right-button-down helper was the only
						// subscription of any kind.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Each add costs one Advise round trip to the COM source, even when a handler for this
		/// event already exists.
		/// </summary>
		public event ILayerMgrEvents_OnRButtonUpEventHandler OnRButtonUp { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnRButtonUpDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnRButtonUpDelegate != null && tmpSinkHelper.m_OnRButtonUpDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// After release both shared fields are null, so a later remove for any
						// event returns early and a later add runs Init.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		/// <summary>
		/// Middle-button double-click handlers are advised individually on the shared connection
		/// point.
		/// </summary>
		public event ILayerMgrEvents_OnMButtonDblClickEventHandler OnMButtonDblClick { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMButtonDblClickDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnMButtonDblClickDelegate != null && tmpSinkHelper.m_OnMButtonDblClickDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Middle-button-down handlers go into the same shared list as every other event.
		/// </summary>
		public event ILayerMgrEvents_OnMButtonDownEventHandler OnMButtonDown { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMButtonDownDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnMButtonDownDelegate != null && tmpSinkHelper.m_OnMButtonDownDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// The cookie read here is the one Advise returned when this handler was
						// added.
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Same pattern for middle-button-up handlers.
		/// </summary>
		public event ILayerMgrEvents_OnMButtonUpEventHandler OnMButtonUp { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMButtonUpDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnMButtonUpDelegate != null && tmpSinkHelper.m_OnMButtonUpDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Mouse-move handlers are also advised one per handler; adding the same handler twice
		/// makes two registrations on the COM source.
		/// </summary>
		public event ILayerMgrEvents_OnMouseMoveEventHandler OnMouseMove { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMouseMoveDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Removing a mouse-move handler takes out the earliest matching helper, in
					// list order.
					if (tmpSinkHelper.m_OnMouseMoveDelegate != null && tmpSinkHelper.m_OnMouseMoveDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Handlers for mouse-wheel notifications use m_OnMouseWheelDelegate on their helper.
		/// </summary>
		public event ILayerMgrEvents_OnMouseWheelEventHandler OnMouseWheel { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMouseWheelDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnMouseWheelDelegate != null && tmpSinkHelper.m_OnMouseWheelDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// OnKey handlers get a helper of their own, separate from OnKeyDown, OnKeyUp and
		/// OnKeyPress handlers, each held in its own slot.
		/// </summary>
		public event ILayerMgrEvents_OnKeyEventHandler OnKey { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnKeyDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Only the m_OnKeyDelegate slot is compared, so a handler registered for
					// OnKeyDown is never removed through this accessor even if it is the same
					// delegate.
					if (tmpSinkHelper.m_OnKeyDelegate != null && tmpSinkHelper.m_OnKeyDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Key-down handlers follow the same lazy Init and Advise sequence.
		/// </summary>
		public event ILayerMgrEvents_OnKeyDownEventHandler OnKeyDown { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnKeyDownDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnKeyDownDelegate != null && tmpSinkHelper.m_OnKeyDownDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Key-up handlers follow the same lazy Init and Advise sequence.
		/// </summary>
		public event ILayerMgrEvents_OnKeyUpEventHandler OnKeyUp { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnKeyUpDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnKeyUpDelegate != null && tmpSinkHelper.m_OnKeyUpDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Key-press handlers follow the same lazy Init and Advise sequence.
		/// </summary>
		public event ILayerMgrEvents_OnKeyPressEventHandler OnKeyPress { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnKeyPressDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnKeyPressDelegate != null && tmpSinkHelper.m_OnKeyPressDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							// If this was the last helper across all events, the shared connection
							// point is released here.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Coordinate-change handlers are advised the same way as the mouse and key handlers.
		/// </summary>
		public event ILayerMgrEvents_OnCoordinatesChangedEventHandler OnCoordinatesChanged { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnCoordinatesChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnCoordinatesChangedDelegate != null && tmpSinkHelper.m_OnCoordinatesChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		/// <summary>
		/// Mouse-enter handlers use m_OnMouseEnterDelegate on a new helper.
		/// </summary>
		public event ILayerMgrEvents_OnMouseEnterEventHandler OnMouseEnter { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMouseEnterDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnMouseEnterDelegate != null && tmpSinkHelper.m_OnMouseEnterDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Mouse-leave handlers use m_OnMouseLeaveDelegate on a new helper.
		/// </summary>
		public event ILayerMgrEvents_OnMouseLeaveEventHandler OnMouseLeave { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnMouseLeaveDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnMouseLeaveDelegate != null && tmpSinkHelper.m_OnMouseLeaveDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		/// <summary>
		/// Layer-added handlers are kept in the same list as the input events, so they count toward
		/// the last-helper release.
		/// </summary>
		public event ILayerMgrEvents_OnLayerAddedEventHandler OnLayerAdded { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnLayerAddedDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnLayerAddedDelegate != null && tmpSinkHelper.m_OnLayerAddedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Layer-removed handlers follow the identical add pattern.
		/// </summary>
		public event ILayerMgrEvents_OnLayerRemovedEventHandler OnLayerRemoved { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnLayerRemovedDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnLayerRemovedDelegate != null && tmpSinkHelper.m_OnLayerRemovedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Layer hidden-state handlers follow the identical add pattern.
		/// </summary>
		public event ILayerMgrEvents_OnLayerHiddenChangedEventHandler OnLayerHiddenChanged { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnLayerHiddenChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnLayerHiddenChangedDelegate != null && tmpSinkHelper.m_OnLayerHiddenChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Focus-change handlers are the last event kind using the shared list and connection
		/// point.
		/// </summary>
		public event ILayerMgrEvents_OnHasFocusChangedEventHandler OnHasFocusChanged { add
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				ILayerMgrEvents_SinkHelper tmpSinkHelper = new ILayerMgrEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnHasFocusChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		
		remove
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return ;
				}
				
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					ILayerMgrEvents_SinkHelper tmpSinkHelper = (ILayerMgrEvents_SinkHelper) m_aEventSinkHelpers[index];
					if (tmpSinkHelper.m_OnHasFocusChangedDelegate != null && tmpSinkHelper.m_OnHasFocusChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (count == 1)
						{
							// As in every remove accessor, the release happens only when the list
							// held exactly this one helper before removal.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} }
		
		/// <summary>
		/// Only casts and stores the container; the cast throws InvalidCastException if the object
		/// does not implement IConnectionPointContainer. No COM lookup happens until the first
		/// handler is added.
		/// </summary>
		public ILayerMgrEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}
		/// <summary>
		/// Runs the class's Finalize logic directly and then tells the garbage collector not to
		/// call the finalizer again for this instance.
		/// </summary>
		public void  Dispose()
		{
			// Called before GC.SuppressFinalize, so if Finalize throws, finalization is still left
			// registered for this object.
			Finalize();
            GC.SuppressFinalize(this);
		}
	}
}
