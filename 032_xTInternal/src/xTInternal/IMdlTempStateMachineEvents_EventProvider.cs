/*
 * Bridges a COM object's outgoing event interface to .NET events. Each add accessor creates a sink
 * helper, registers it with the object's connection point through Advise and keeps the returned
 * cookie. Each remove accessor finds the helper holding the matching handler, unregisters it with
 * Unadvise and drops it. Init looks up the connection point on the first subscription, using the
 * container given to the constructor; it is released when the last tracked subscription goes, so
 * the next subscription repeats the lookup. All accessors serialize on a monitor taken on this
 * instance, because every one of them rewrites the shared connection point field and helper list.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace xTInternal
{
	internal sealed partial class IMdlTempStateMachineEvents_EventProvider: IMdlTempStateMachineEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared in this class. Because it survives a
		/// teardown, Init can look up the connection point again after the last unsubscribe has
		/// released it.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per live subscription, across all events, in the order the
		/// subscriptions were made. It is null before the first Init and again after the last
		/// subscription is removed. Its Count, read before a removal, decides whether the remove
		/// accessors release the connection point.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null before the first subscription and again after teardown. The add accessors test this
		/// field, not the helper list, to decide whether Init has to run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only from add accessors while the monitor on this is held, so two threads cannot
		/// perform the lookup at the same time. It asks the container for the connection point of
		/// one outgoing interface, identified by a fixed GUID, and then starts a fresh, empty
		/// helper list. If FindConnectionPoint throws, neither field is assigned and the pending
		/// add fails with the same exception.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
			tmp = null;
			Byte[] tmp_Byte_Array1;
			// These bytes go to the Guid(byte[]) constructor, which reads the first three GUID
			// fields in little-endian order, so any reordering here produces a different interface
			// ID.
			tmp_Byte_Array1 = new Byte[16] { (Byte)0xd8, (Byte)0x9a, (Byte)0xe2, (Byte)0x58, (Byte)0xd0, (Byte)0xd8, (Byte)0x7c, (Byte)0x41, (Byte)0x99, (Byte)0xad, (Byte)0xdf, (Byte)0xdd, (Byte)0x2a, (Byte)0xd8, (Byte)0x6d, (Byte)0xb7 };
			System.Guid tmp_Guid_1;
			tmp_Guid_1 = new System.Guid(tmp_Byte_Array1);

			// The ComTypes signature takes the interface ID by ref and returns the connection
			// point through the out argument.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid_1, out tmp);
			
			
			// The field is assigned only after the lookup returns. If the lookup fails,
			// m_ConnectionPoint stays null and the next add tries Init again.
			m_ConnectionPoint = tmp;
			// Reached only when m_ConnectionPoint was null, which is either before any
			// subscription or after a teardown that also nulled this list. A new, empty list
			// therefore never discards live helpers.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every event in this class follows the same pattern as this one. Each add creates one
		/// helper and one Advise registration. Each remove deletes at most one helper, and the
		/// connection point is released when the removed helper was the only one tracked. The
		/// events differ only in which delegate field of the helper they fill in and compare.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMStateChangedEventHandler EvSMStateChanged { add
		{
			// Monitor.Enter with Exit in finally gives the same locking as a lock(this) statement.
			// Every accessor in the class locks the same object, so adds and removes on different
			// events also exclude one another.
			System.Threading.Monitor.Enter(this);
			try
			{
				// True on the first subscription and again after a removal has torn the connection
				// down.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				// A new helper is made for every subscription, even when the same handler is added
				// twice. Only this event's delegate field is set on it and the other fields stay
				// null, and the remove accessors rely on that to match a handler only against
				// helpers created by this event's add.
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				// Advise hands the helper to the COM object as its event sink and returns a cookie
				// that identifies this one registration. If Advise throws, the helper is never
				// stored, so the list does not change.
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				// The cookie is kept on the helper because Unadvise needs it later to end exactly
				// this registration.
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMStateChangedDelegate = value;
				// The helper is added only after Advise has succeeded, so every entry in the list
				// carries a cookie from a completed registration.
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		// Removes at most one subscription per call: the first helper, in subscription order,
		// whose delegate for this event equals value. If the same handler was added twice, it
		// takes two removes to drop both. When nothing matches, or nothing was ever subscribed,
		// the call changes nothing.
		remove
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null before the first add and after teardown. In that state there is
				// nothing to remove, and m_ConnectionPoint, which is also null, is never touched.
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					// This is the count before any removal. It serves both as the loop bound and
					// as the test for whether the removed helper was the last one.
					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						// The loop has no condition; the increment and the exit test sit at the
						// bottom. It visits indices 0 through Count-1 and stops at the first match
						// or after the last index.
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							// ArrayList stores plain objects, so a cast is needed. Every element
							// was put there by an add accessor as a sink helper.
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// The null check skips helpers created by other events' add accessors,
							// whose field for this event is null. Delegate.Equals compares target
							// and method, so a handler built again from the same method on the
							// same instance still matches.
							if ((tmp.m_EvSMStateChangedDelegate != null) && (tmp.m_EvSMStateChangedDelegate.Equals(value)))
							{
								// RemoveAt shifts the later entries down one place. The break that
								// follows keeps the loop from reading the shifted indices or
								// running past the shortened list.
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								// Unadvise with the stored cookie ends only this helper's
								// registration; the registrations of all other helpers stay
								// active.
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Example: with one subscription the count snapshot is 1, so 1 > 1
								// is false and teardown runs. With a snapshot of 3, only the
								// matching helper is removed and the other two keep the connection
								// point in use.
								if (!(tmp_Int32_1 > 1))
								{
									// ReleaseComObject drops the runtime callable wrapper's
									// reference to the connection point. Nulling the field and the
									// list afterwards makes the next add run Init again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							// Example with no match and three helpers: indices 0, 1 and 2 are
							// checked, the index then reaches 3, 3 >= 3 holds, and the loop ends
							// without changing anything.
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				// The monitor is released here even when Unadvise or ReleaseComObject throws, so a
				// failed remove cannot block later adds or removes.
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Example: subscribing handler h to EvSMStateChanged and then to this event creates two
		/// helpers, makes two Advise calls, stores two cookies and leaves the list count at 2.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMReceivedEventEventHandler EvSMReceivedEvent { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMReceivedEventDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Continuing the example, removing h here matches only the helper made
							// by this event's add, since the EvSMStateChanged helper has a null
							// field for this event. The count drops from 2 to 1 and the connection
							// point stays alive.
							if ((tmp.m_EvSMReceivedEventDelegate != null) && (tmp.m_EvSMReceivedEventDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// The snapshot is the count before this removal. In the example
								// above it was 2, so no teardown runs until the remaining
								// EvSMStateChanged helper is removed, at which point the snapshot
								// is 1.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// A subscription made while another thread is inside a remove accessor waits on the
		/// monitor, so it always sees either the old connection point or the null left by teardown,
		/// never a half-cleared state.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMProfileLineChangedEventHandler EvSMProfileLineChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// After a teardown this reruns Init against the container saved by the
				// constructor, so the connection point is looked up again rather than reused.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMProfileLineChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Removing a handler that was never added to this event leaves the
							// list, the cookies and the connection point unchanged.
							if ((tmp.m_EvSMProfileLineChangedDelegate != null) && (tmp.m_EvSMProfileLineChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// As with every event here, a handler added to this event can only be removed through this
		/// event's remove accessor, because matching looks solely at this event's delegate field.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMProfileStepChangedEventHandler EvSMProfileStepChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMProfileStepChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// If two different handlers are subscribed here, removing one leaves
							// the other's helper and cookie in place, because each subscription
							// was advised separately.
							if ((tmp.m_EvSMProfileStepChangedDelegate != null) && (tmp.m_EvSMProfileStepChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Example: list [A, B] with B matching; the snapshot is 2, so B is
								// removed and unadvised, A remains, and the connection point is
								// kept for A.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Each add here increases the list count by exactly one when Advise succeeds and leaves it
		/// unchanged when Advise throws.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMActiveDeviceChangedEventHandler EvSMActiveDeviceChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMActiveDeviceChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Matching starts at index 0, so when the same handler was added
							// twice, the earlier subscription is the one removed first.
							if ((tmp.m_EvSMActiveDeviceChangedDelegate != null) && (tmp.m_EvSMActiveDeviceChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// The add accessor relies on Init having produced a non-null connection point. If the
		/// lookup returns no connection point, the Advise call that follows throws, and the finally
		/// block still releases the monitor.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMActualTempChangedEventHandler EvSMActualTempChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMActualTempChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Only the first match is removed; a later helper with an equal
							// delegate stays registered until another remove call reaches it.
							if ((tmp.m_EvSMActualTempChangedDelegate != null) && (tmp.m_EvSMActualTempChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// The helper list is shared by all events, so subscriptions here count toward the total
		/// that decides when the connection point is released.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMTargetTempChangedEventHandler EvSMTargetTempChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMTargetTempChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMTargetTempChangedDelegate != null) && (tmp.m_EvSMTargetTempChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Example: after adds to EvSMActualTempChanged and this event,
								// removing this one sees a snapshot of 2 and keeps the connection
								// point; removing the other one afterwards sees 1 and releases it.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Advise registers the helper itself as the sink object, so the cookie stored on it
		/// belongs to that helper alone and is not shared with the helpers of other subscriptions.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMMeasuredTempChangedEventHandler EvSMMeasuredTempChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMMeasuredTempChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMMeasuredTempChangedDelegate != null) && (tmp.m_EvSMMeasuredTempChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// The teardown test uses the count taken before RemoveAt. Reading
								// Count after RemoveAt would give 0 at this point and would need a
								// different comparison.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Like the other add accessors, this one holds the monitor across Init, Advise and the
		/// list insertion, so another accessor never sees a cookie without its helper in the list.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMActualRampChangedEventHandler EvSMActualRampChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMActualRampChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// The comparison uses this event's field only, so the same handler
							// subscribed to EvSMTargetRampChanged is unaffected by a remove here.
							if ((tmp.m_EvSMActualRampChangedDelegate != null) && (tmp.m_EvSMActualRampChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// The same handler may be added to several events; each add produces an independent helper
		/// and registration.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMTargetRampChangedEventHandler EvSMTargetRampChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMTargetRampChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMTargetRampChangedDelegate != null) && (tmp.m_EvSMTargetRampChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// When teardown runs here, the released connection point was also
								// serving no other event, because the snapshot of 1 means this
								// helper was the only entry in the shared list.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// A remove that finds the list null returns without reaching the connection point, so
		/// calling it before any add, or after teardown, does nothing.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMMeasuredRampChangedEventHandler EvSMMeasuredRampChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMMeasuredRampChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Helpers are checked in the order they were added, across all events;
							// non-matching helpers from other events are passed over by the null
							// check.
							if ((tmp.m_EvSMMeasuredRampChangedDelegate != null) && (tmp.m_EvSMMeasuredRampChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Init is reached at most once per connection lifetime, because after it runs
		/// m_ConnectionPoint is non-null until a teardown sets it back to null.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMActualDeltaChangedEventHandler EvSMActualDeltaChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMActualDeltaChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Delegate.Equals also compares invocation lists, so a combined
							// delegate matches only a helper that was subscribed with an equal
							// combined delegate.
							if ((tmp.m_EvSMActualDeltaChangedDelegate != null) && (tmp.m_EvSMActualDeltaChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// The cookie is stored after Advise returns and before the helper is added to the list, so
		/// each helper in the list already has its cookie.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMTargetDeltaChangedEventHandler EvSMTargetDeltaChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMTargetDeltaChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMTargetDeltaChangedDelegate != null) && (tmp.m_EvSMTargetDeltaChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								// The cookie passed here is the one Advise returned when this
								// particular helper was subscribed, never a cookie belonging to
								// another helper.
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Subscribing here while the connection is torn down triggers a fresh FindConnectionPoint
		/// call, which yields a new connection point reference that the next teardown releases in
		/// turn.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMMeasuredDeltaChangedEventHandler EvSMMeasuredDeltaChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMMeasuredDeltaChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMMeasuredDeltaChangedDelegate != null) && (tmp.m_EvSMMeasuredDeltaChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// After teardown both shared fields are null again, which is
								// exactly the state the constructor leaves them in, so the add and
								// remove accessors behave as for a newly constructed instance.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// A subscription here costs one Advise call on the COM object and one list entry,
		/// whichever other events already have handlers.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMActualHumidityChangedEventHandler EvSMActualHumidityChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMActualHumidityChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// An exception thrown by Equals or by Unadvise leaves the loop, and
							// the monitor is still released by the finally block below.
							if ((tmp.m_EvSMActualHumidityChangedDelegate != null) && (tmp.m_EvSMActualHumidityChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// All add accessors run the null test and Init under the same monitor, so exactly one of
		/// several concurrent first subscribers performs the lookup.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMTargetHumidityChangedEventHandler EvSMTargetHumidityChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMTargetHumidityChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// If the list holds only helpers for other events, the loop checks
							// each entry once, finds no match and ends at the snapshot count.
							if ((tmp.m_EvSMTargetHumidityChangedDelegate != null) && (tmp.m_EvSMTargetHumidityChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Each registration made here lasts until the matching remove, or until the object itself
		/// stops delivering callbacks; removing handlers of other events does not end it.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMMeasuredHumidityChangedEventHandler EvSMMeasuredHumidityChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMMeasuredHumidityChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMMeasuredHumidityChangedDelegate != null) && (tmp.m_EvSMMeasuredHumidityChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Example: three helpers and a match at index 1; RemoveAt(1) moves
								// the helper at index 2 down to index 1, the break ends the loop,
								// and the snapshot of 3 prevents teardown.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Same add sequence as the others: make sure the connection point exists, create a helper,
		/// Advise, store the cookie and delegate, then record the helper.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMControllerEnabledChangedEventHandler EvSMControllerEnabledChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMControllerEnabledChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Both conditions must hold; a null field short-circuits the check
							// before Equals is called, so Equals never runs on a missing delegate.
							if ((tmp.m_EvSMControllerEnabledChangedDelegate != null) && (tmp.m_EvSMControllerEnabledChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Subscribing the same handler twice here yields two cookies, and both registrations
		/// deliver callbacks until each is removed.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMRemainingTimeChangedEventHandler EvSMRemainingTimeChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMRemainingTimeChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMRemainingTimeChangedDelegate != null) && (tmp.m_EvSMRemainingTimeChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// The snapshot stays fixed during the loop; since the loop breaks
								// right after RemoveAt, the bound never refers to the shortened
								// list.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// The list count after this add equals the number of adds on all events minus the number
		/// of successful removes since the last teardown.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMStatusChangedEventHandler EvSMStatusChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMStatusChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// Only helpers whose status-change field was set by the add accessor
							// above can match here.
							if ((tmp.m_EvSMStatusChangedDelegate != null) && (tmp.m_EvSMStatusChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Like every accessor here, this one takes the monitor on the provider instance itself, so
		/// any other code that locks the same instance also waits on these accessors.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMDeviceOnChangedEventHandler EvSMDeviceOnChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMDeviceOnChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMDeviceOnChangedDelegate != null) && (tmp.m_EvSMDeviceOnChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Teardown depends on the shared count, not on per-event counts:
								// if other events still have helpers, removing the last handler of
								// this event keeps the connection point.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// The delegate is stored after Advise, and both steps run under the monitor, so no remove
		/// accessor can inspect this helper before its delegate is set.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMValidProfileLinesCountChangedEventHandler EvSMValidProfileLinesCountChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMValidProfileLinesCountChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							// A handler built from a different method, or from the same method on
							// a different instance, does not compare equal and is left subscribed.
							if ((tmp.m_EvSMValidProfileLinesCountChangedDelegate != null) && (tmp.m_EvSMValidProfileLinesCountChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// As with the events above, the sink helper receives this event's handler in its own
		/// field, and the remove accessor below matches on that field alone.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvDeviceStatusChangedEventHandler EvDeviceStatusChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvDeviceStatusChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvDeviceStatusChangedDelegate != null) && (tmp.m_EvDeviceStatusChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Example: if this is the only subscription, the snapshot is 1,
								// the helper is unadvised and the connection point is released; a
								// later add to any event then starts again with Init.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Adds here follow the same order as every other event: lookup first, then Advise, and
		/// list insertion only after Advise has succeeded.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMActualConstantPowerChangedEventHandler EvSMActualConstantPowerChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMActualConstantPowerChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMActualConstantPowerChangedDelegate != null) && (tmp.m_EvSMActualConstantPowerChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// When the snapshot is above 1, only the list entry and the
								// registration for this helper change; the connection point and
								// the other helpers stay as they were.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Every helper made here can be told apart from the others by its cookie, which is what
		/// ties the remove accessor's Unadvise to this exact subscription.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMTargetConstantPowerChangedEventHandler EvSMTargetConstantPowerChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMTargetConstantPowerChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMTargetConstantPowerChangedDelegate != null) && (tmp.m_EvSMTargetConstantPowerChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// The snapshot test and the release happen inside the monitor, so
								// no add can slip in between the last removal and the teardown.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// The last event follows the same scheme, so every event in the class shares one
		/// connection point, one helper list and one monitor.
		/// </summary>
		public event IMdlTempStateMachineEvents_EvSMMeasuredConstantPowerChangedEventHandler EvSMMeasuredConstantPowerChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IMdlTempStateMachineEvents_SinkHelper tmp;
				tmp = new IMdlTempStateMachineEvents_SinkHelper();
				System.Int32 tmp_Int32_1;
				tmp_Int32_1 = 0;
				m_ConnectionPoint.Advise((System.Object)tmp, out tmp_Int32_1);
				tmp.m_dwCookie = tmp_Int32_1;
				tmp.m_EvSMMeasuredConstantPowerChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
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
				if (m_aEventSinkHelpers != null)
				{

					System.Int32 tmp_Int32_1;

					tmp_Int32_1 = m_aEventSinkHelpers.Count;

					if (0 < tmp_Int32_1)
					{
						for (System.Int32 tmp_Int32_2 = 0; ; )
						{
							IMdlTempStateMachineEvents_SinkHelper tmp;
							tmp = (IMdlTempStateMachineEvents_SinkHelper)(m_aEventSinkHelpers[tmp_Int32_2]);
							if ((tmp.m_EvSMMeasuredConstantPowerChangedDelegate != null) && (tmp.m_EvSMMeasuredConstantPowerChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(tmp_Int32_2);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// As for every event here, a remove that leaves other helpers in
								// the list keeps the connection point, and one that empties the
								// list releases it and resets the shared state.
								if (!(tmp_Int32_1 > 1))
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							tmp_Int32_2 = tmp_Int32_2 + 1;
							if (tmp_Int32_2 >= tmp_Int32_1)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		} }


		/// <summary>
		/// Only the container is stored; no connection point is looked up until the first add. For
		/// a COM object the cast queries it for IConnectionPointContainer and throws
		/// InvalidCastException if that interface is not supported. A null argument passes the
		/// cast, and the first add then fails inside Init.
		/// </summary>
		public IMdlTempStateMachineEvents_EventProvider(Object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1;
		}


		/// <summary>
		/// Runs the class's Finalize method, then GC.SuppressFinalize removes this object from
		/// finalization so the garbage collector does not run its finalizer again later.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
