/*
 * Routes managed handlers for twenty value-changed events to a COM object's outgoing event
 * interface through its connection point. The constructor keeps the object as a connection point
 * container. The first handler added to any event looks up the connection point and creates a
 * shared list of sink helpers. Each add creates one helper, registers it with Advise and stores
 * the returned cookie. Each remove detaches the first helper holding an equal delegate for that
 * event, and after the last one goes it releases the connection point so a later add starts over.
 */
namespace XTLIBLib {
using System;
using System.Runtime.InteropServices;
using System.Collections;


internal sealed partial class _IScanControlEvents_EventProvider : _IScanControlEvents_Event, IDisposable
{
    /// <summary>
    /// The cast happens at once, so an object that doesn't expose IConnectionPointContainer fails
    /// here with InvalidCastException instead of at the first add. No connection point is looked up
    /// yet; that waits until a handler is added.
    /// </summary>
    public _IScanControlEvents_EventProvider(Object container)
    {
        m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
    }

    public void Dispose()
    {
        // Runs Finalize on this instance directly; SuppressFinalize then tells the runtime not to
        // run the finalizer again when the object is collected.
        Finalize();
		GC.SuppressFinalize(this);
    }

	/// <summary>
	/// Runs only from the add accessors, under the lock, whenever m_ConnectionPoint is null. That
	/// is on the first subscription and again after the last helper was removed. At those points
	/// there is no live list to lose by replacing it.
	/// </summary>
	private void Init()
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
		// Interface ID of the outgoing event interface whose connection point is wanted, in the
		// byte order the Guid(byte[]) constructor expects.
		Guid tmpGuid = new Guid(new byte[] { 0xf2, 0xb3, 0x34, 0x7b, 0xd9, 0x8a, 0xd4, 0x11, 0xa5, 0xef, 0x00, 0xb0, 0xd0, 0x3b, 0x7b, 0x0e } );
		// If the object lacks this connection point, FindConnectionPoint throws a COMException
		// before either field is assigned, so both stay null and the next add tries Init again.
		m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out point);
		m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) point;
		// Created only after the connection point was found, so the list is never set while
		// m_ConnectionPoint is null.
		m_aEventSinkHelpers = new ArrayList();
	}

#region _IScanControlEvents_Event Member

	public event _IScanControlEvents_ScanModeActualValueChangedEventHandler ScanModeActualValueChanged { add
	{
		// The lock covers Init, Advise and the list update, so two threads subscribing at once on
		// one provider can't both run Init or interleave list changes.
		lock(this)
		{
			// A null connection point means nothing is subscribed yet, or everything was
			// unsubscribed and released, so it must be looked up again from the stored container.
			if (m_ConnectionPoint == null)
				Init();

			// Each handler gets its own helper, so subscribing N handlers across all events costs
			// N Advise calls and N cookies.
			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			// If Advise throws, the helper is never added to the list and the subscription does
			// not take effect.
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			// The cookie is the only handle Unadvise accepts, so it must live on the helper for
			// the matching remove to detach it.
			sinkHelper.m_dwCookie = cookie;
			// Only this event's slot is filled and the helper's other delegate slots stay null, so
			// removes for other events never match this helper.
			sinkHelper.m_ScanModeActualValueChangedDelegate = value;
			// Helpers are appended, so the list keeps subscription order across all events.
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Detaches at most one registration per call: the first helper, in subscription order, whose
	// delegate for this event equals value.
	remove
	{
		lock(this)
 		{
			// Null before any successful Init and after the last helper was removed; a remove then
			// does nothing.
			if (m_aEventSinkHelpers == null)
				return;

			// cnt is the count before removal and covers helpers of every event; it is compared
			// with 1 below to spot removal of the only remaining helper.
			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				// Every element was added by an add accessor as a sink helper, so the cast holds.
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				// Delegate equality compares target and method, so a new delegate built from the
				// same instance method still matches. A null value never matches because of the
				// null check on the stored slot.
				if (sinkHelper.m_ScanModeActualValueChangedDelegate != null && sinkHelper.m_ScanModeActualValueChangedDelegate.Equals(value))
				{
					// The helper leaves the list before Unadvise runs, so if Unadvise throws, the
					// helper is already gone and its cookie is no longer tracked.
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Example: with helpers [A for this event, B for DwellTimeActualValueChanged],
					// removing A sees cnt 2 and keeps the connection. Removing B later sees cnt 1
					// and tears it down.
					if (cnt == 1)
					{
						// Drops the runtime wrapper's reference to the connection point, since no
						// helper needs it once the list is empty.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						// Nulling both fields returns the provider to its unsubscribed state; the
						// next add sees m_ConnectionPoint null and runs Init again.
						m_aEventSinkHelpers = null;
					}

					// RemoveAt shifted the later elements and cnt is now stale, so the loop must
					// stop here rather than keep indexing.
					break;
				}
				
			}
		}
	} }
	/// <summary>
	/// Works like the actual-value event above, but the handler goes in the target-value slot; a
	/// handler added to both events gets two helpers and two cookies.
	/// </summary>
	public event _IScanControlEvents_ScanModeTargetValueChangedEventHandler ScanModeTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_ScanModeTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// A handler added only to the actual-value event is not found here, because this loop reads
	// the target-value slot, which is null on that helper.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_ScanModeTargetValueChangedDelegate != null && sinkHelper.m_ScanModeTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Adding the same delegate twice creates two helpers with two cookies, and each remove
	/// detaches only one of them, so two removes are needed.
	/// </summary>
	public event _IScanControlEvents_DwellTimeActualValueChangedEventHandler DwellTimeActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			// The first add after a full teardown reaches here with a connection point that Init
			// has just looked up again.
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_DwellTimeActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Removing a handler that was never added scans the whole list and returns without any COM
	// call.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				// Helpers registered for other events hold null in this slot, so they are skipped
				// even if their own handler is this same delegate.
				if (sinkHelper.m_DwellTimeActualValueChangedDelegate != null && sinkHelper.m_DwellTimeActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Each event has its own delegate slot on the helper, but the connection point and the helper
	/// list are shared by all twenty events.
	/// </summary>
	public event _IScanControlEvents_DwellTimeTargetValueChangedEventHandler DwellTimeTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_DwellTimeTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Removing the last remaining helper, for whichever event, tears down the shared connection
	// point, because cnt counts helpers of every event.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_DwellTimeTargetValueChangedDelegate != null && sinkHelper.m_DwellTimeTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// Example: with one helper for this event and one for SpotActualValueChanged,
					// cnt is 2 here, so the connection point stays open after this removal.
					if (cnt == 1)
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
	/// The subscription takes effect through Advise on the shared connection point, while the lock
	/// on this provider is held.
	/// </summary>
	public event _IScanControlEvents_NrOfVertPixelsActualValueChangedEventHandler NrOfVertPixelsActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_NrOfVertPixelsActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Search runs from the oldest helper, so when duplicates exist the earliest registration of
	// this handler is detached first.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_NrOfVertPixelsActualValueChangedDelegate != null && sinkHelper.m_NrOfVertPixelsActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					// The cookie passed back identifies this helper's registration to the
					// connection point.
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Only the helper slot receiving the handler differs from the other add accessors; lookup,
	/// Advise and list handling are the same.
	/// </summary>
	public event _IScanControlEvents_NrOfVertPixelsTargetValueChangedEventHandler NrOfVertPixelsTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_NrOfVertPixelsTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// If Init succeeded but the following Advise failed, the list exists but is empty; the loop
	// then doesn't run and the call returns.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_NrOfVertPixelsTargetValueChangedDelegate != null && sinkHelper.m_NrOfVertPixelsTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// cnt == 1 means this was the only helper, so after RemoveAt the list is empty
					// and nothing still needs the connection point.
					if (cnt == 1)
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
	/// A handler added here can only be detached through this event's remove; removing it from the
	/// target-value event finds no match.
	/// </summary>
	public event _IScanControlEvents_NrOfHorPixelsActualValueChangedEventHandler NrOfHorPixelsActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_NrOfHorPixelsActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// The lock is taken on the same object as in the add accessors, so a remove can't run halfway
	// through an add.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_NrOfHorPixelsActualValueChangedDelegate != null && sinkHelper.m_NrOfHorPixelsActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// A new helper is created even when the list already holds one with this exact handler;
	/// duplicates are not merged.
	/// </summary>
	public event _IScanControlEvents_NrOfHorPixelsTargetValueChangedEventHandler NrOfHorPixelsTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_NrOfHorPixelsTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// After a full teardown both fields are null, so this check alone guards against using a
	// released connection point.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_NrOfHorPixelsTargetValueChangedDelegate != null && sinkHelper.m_NrOfHorPixelsTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// If Init throws because the connection point can't be found, no field changes and the
	/// exception reaches the subscriber.
	/// </summary>
	public event _IScanControlEvents_SpecimenTiltActualValueChangedEventHandler SpecimenTiltActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SpecimenTiltActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SpecimenTiltActualValueChangedDelegate != null && sinkHelper.m_SpecimenTiltActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
					{
						// ReleaseComObject is called only on this last-helper path; earlier
						// removals leave the connection point referenced for the remaining
						// helpers.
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
	/// Subscriptions are added under the lock, so the list contents and the cookies stored on the
	/// helpers stay paired.
	/// </summary>
	public event _IScanControlEvents_SpecimenTiltTargetValueChangedEventHandler SpecimenTiltTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SpecimenTiltTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Only helpers whose target-value slot for this event is non-null are candidates; the loop
	// checks each in turn until the first match.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SpecimenTiltTargetValueChangedDelegate != null && sinkHelper.m_SpecimenTiltTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// The handler is stored on the helper after Advise has already registered it with the
	/// connection point.
	/// </summary>
	public event _IScanControlEvents_ScanFieldSizeActualValueChangedEventHandler ScanFieldSizeActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_ScanFieldSizeActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			// cnt is read once; the loop never runs past a removal because it breaks right after
			// it.
			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_ScanFieldSizeActualValueChangedDelegate != null && sinkHelper.m_ScanFieldSizeActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Registering here never touches helpers of other events; it only appends one more entry to
	/// the shared list.
	/// </summary>
	public event _IScanControlEvents_ScanFieldSizeTargetValueChangedEventHandler ScanFieldSizeTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_ScanFieldSizeTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// A remove with no prior add of any event returns at the null check without creating the list
	// or the connection point.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_ScanFieldSizeTargetValueChangedDelegate != null && sinkHelper.m_ScanFieldSizeTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// The helper list holds the helper for as long as this subscription lasts, until its remove
	/// takes it out.
	/// </summary>
	public event _IScanControlEvents_RotationActualValueChangedEventHandler RotationActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_RotationActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// A delegate that is equal but separately constructed still matches here, so subscribers need
	// not keep the exact instance they added.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_RotationActualValueChangedDelegate != null && sinkHelper.m_RotationActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// The cookie from Advise is stored on the helper before the helper is put in the list, so
	/// every listed helper has its cookie.
	/// </summary>
	public event _IScanControlEvents_RotationTargetValueChangedEventHandler RotationTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_RotationTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// When several handlers are subscribed, each call takes out exactly one matching helper and
	// leaves the rest registered.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_RotationTargetValueChangedDelegate != null && sinkHelper.m_RotationTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// The null check on m_ConnectionPoint, not on the list, decides whether Init runs, and Init
	/// creates both together.
	/// </summary>
	public event _IScanControlEvents_SelectedAreaActualValueChangedEventHandler SelectedAreaActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SelectedAreaActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Equality uses the delegate's own Equals, so a combined delegate matches only a value with
	// the same invocation list.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SelectedAreaActualValueChangedDelegate != null && sinkHelper.m_SelectedAreaActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Each subscription here adds one registration on the shared connection point, separate from
	/// those of all other events.
	/// </summary>
	public event _IScanControlEvents_SelectedAreaTargetValueChangedEventHandler SelectedAreaTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SelectedAreaTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Removal order across events doesn't matter; the connection point is released by whichever
	// remove empties the shared list.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SelectedAreaTargetValueChangedDelegate != null && sinkHelper.m_SelectedAreaTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Helpers for all events sit in one list, so subscribing to this event increases the cnt that
	/// every other event's remove sees.
	/// </summary>
	public event _IScanControlEvents_SelectedAreaStateActualValueChangedEventHandler SelectedAreaStateActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SelectedAreaStateActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// With several helpers left, this removal only unadvises its own cookie and leaves the
	// connection point in place.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SelectedAreaStateActualValueChangedDelegate != null && sinkHelper.m_SelectedAreaStateActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Init runs inside this lock, so a concurrent remove can't null the fields between the check
	/// and Advise.
	/// </summary>
	public event _IScanControlEvents_SelectedAreaStateTargetValueChangedEventHandler SelectedAreaStateTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SelectedAreaStateTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// A null list means nothing is subscribed; returning here avoids touching a connection point
	// that was released or never found.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SelectedAreaStateTargetValueChangedDelegate != null && sinkHelper.m_SelectedAreaStateTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// If this is the very first subscription on the provider, it is the one that pays for looking
	/// up the connection point.
	/// </summary>
	public event _IScanControlEvents_SpotActualValueChangedEventHandler SpotActualValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SpotActualValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// The search is linear in the number of helpers across all events, since helpers are not
	// grouped by event.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SpotActualValueChangedDelegate != null && sinkHelper.m_SpotActualValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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
	/// Works like the other add accessors; after this returns, the helper stays registered until a
	/// matching remove on this event.
	/// </summary>
	public event _IScanControlEvents_SpotTargetValueChangedEventHandler SpotTargetValueChanged { add
	{
		lock(this)
		{
			if (m_ConnectionPoint == null)
				Init();

			_IScanControlEvents_SinkHelper sinkHelper = new _IScanControlEvents_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(sinkHelper, out cookie);
			sinkHelper.m_dwCookie = cookie;
			sinkHelper.m_SpotTargetValueChangedDelegate = value;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
	}

	// Same removal logic as the other events, reading only the target-value slot for this event.
	remove
	{
		lock(this)
 		{
			if (m_aEventSinkHelpers == null)
				return;

			int cnt = m_aEventSinkHelpers.Count;
			for (int index = 0; index < cnt; index++) 
			{
				_IScanControlEvents_SinkHelper sinkHelper = (_IScanControlEvents_SinkHelper)m_aEventSinkHelpers[index];

				if (sinkHelper.m_SpotTargetValueChangedDelegate != null && sinkHelper.m_SpotTargetValueChangedDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (cnt == 1)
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

	#endregion
	/// <summary>
	/// Set only by the constructor and kept for the provider's lifetime, so Init can look up the
	/// connection point again after a full teardown.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Sink helpers for every event, in subscription order; created by Init and set back to null by
    /// the remove that takes out the last helper.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Non-null while the provider is connected; the add accessors use its null state to decide
    /// whether Init must run before Advise.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
}
}
