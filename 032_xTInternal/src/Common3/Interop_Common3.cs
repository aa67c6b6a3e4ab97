namespace Common3
{
	using System;
	using System.Runtime.InteropServices;

#if false // Left out: a repeat of IRendarioControlItemFCLEvents_SinkHelper, built from Interop.xT.cs.
	/// <summary>
	/// Sink the component calls through the connection point; each callback forwards to its
	/// delegate only when that delegate is set, so an unset event is ignored.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IRendarioControlItemFCLEvents_SinkHelper : IRendarioControlItemFCLEvents
	{
		public IRendarioControlItemFCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

		public IRendarioControlItemFCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

		public IRendarioControlItemFCLEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;

		public IRendarioControlItemFCLEvents_OnSensitivityChangedEventHandler m_OnSensitivityChangedDelegate;

		/// <summary>
		/// Cookie returned by Advise for this sink; zero until Advise succeeds.
		/// </summary>
		public int m_dwCookie;

		public void OnValueChanged(int A_1)
		{
			// The component may fire any event of the interface at this sink, so events with no
			// delegate here are dropped.
			if (null != m_OnValueChangedDelegate) m_OnValueChangedDelegate(A_1);
		}

		public void OnControllableChanged(int A_1)
		{
			if (null != m_OnControllableChangedDelegate) m_OnControllableChangedDelegate(A_1);
		}

		public void OnLimitsChanged()
		{
			if (null != m_OnLimitsChangedDelegate) m_OnLimitsChangedDelegate();
		}

		public void OnSensitivityChanged()
		{
			if (null != m_OnSensitivityChangedDelegate) m_OnSensitivityChangedDelegate();
		}


		/// <summary>
		/// Internal constructor: helpers are only made by the event provider, which sets the one
		/// delegate and the cookie after Advise.
		/// </summary>
		internal IRendarioControlItemFCLEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnValueChangedDelegate = null;
			m_OnControllableChangedDelegate = null;
			m_OnLimitsChangedDelegate = null;
			m_OnSensitivityChangedDelegate = null;
		}

	}
#endif

	internal sealed partial class IRendarioControlItemFCLEvents_EventProvider : IRendarioControlItemFCLEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			// Interface id of the outgoing event interface this provider connects to;
			// FindConnectionPoint matches it against the container's points.
			System.Guid riid = new System.Guid(new byte[]{ 35, 252, 117, 251, 50, 208, 212, 17, 167, 211, 0, 192, 79, 157, 71, 239 });
			// The container from the constructor must support this interface id, or the lookup
			// fails and no handler can be added.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
			// A fresh list goes with each new connection point, so cookies stored in it always
			// belong to the current point.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event IRendarioControlItemFCLEvents_OnValueChangedEventHandler OnValueChanged { add
		{
			// Adds and removes on one provider are serialized on the instance itself, so Init, the
			// list and the connection point change together.
			lock(this)
			{
				// The connection point is looked up lazily on the first add, and again after the
				// last remove released it.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Every add makes its own helper and its own Advise, so each handler holds a
				// separate connection with its own cookie, and a helper carries exactly one
				// non-null delegate.
				IRendarioControlItemFCLEvents_SinkHelper tmp = new IRendarioControlItemFCLEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the helper is stored, so if it throws, nothing is added to
				// the list and the cookie stays unrecorded.
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				// The cookie is kept on the helper because Unadvise needs it to drop this one
				// connection.
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnValueChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				// A null list means no add has run since creation or since the last handler was
				// removed; the remove then does nothing.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					// An empty list skips the loop, so the index read below never runs past the
					// end.
					if (0 < count)
					{
						while (true)
						{
							IRendarioControlItemFCLEvents_SinkHelper tmp = (IRendarioControlItemFCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Only the first helper whose delegate equals the handler is removed;
							// a handler added twice needs two removes. A null handler never
							// matches, because each delegate is null-checked and Equals(null) is
							// false.
							if (tmp.m_OnValueChangedDelegate != null && (tmp.m_OnValueChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The helper is already out of the list here, so if Unadvise
								// throws, that sink can no longer be found by a later remove.
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// count is the size before RemoveAt, so count <= 1 means the list
								// is now empty; only then is the connection point released and
								// both fields cleared, so the next add runs Init again.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							// The scan stops after count entries; no match leaves the list and the
							// connection unchanged.
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public event IRendarioControlItemFCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IRendarioControlItemFCLEvents_SinkHelper tmp = new IRendarioControlItemFCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnControllableChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioControlItemFCLEvents_SinkHelper tmp = (IRendarioControlItemFCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnControllableChangedDelegate != null && (tmp.m_OnControllableChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public event IRendarioControlItemFCLEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IRendarioControlItemFCLEvents_SinkHelper tmp = new IRendarioControlItemFCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnLimitsChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioControlItemFCLEvents_SinkHelper tmp = (IRendarioControlItemFCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnLimitsChangedDelegate != null && (tmp.m_OnLimitsChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public event IRendarioControlItemFCLEvents_OnSensitivityChangedEventHandler OnSensitivityChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IRendarioControlItemFCLEvents_SinkHelper tmp = new IRendarioControlItemFCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnSensitivityChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioControlItemFCLEvents_SinkHelper tmp = (IRendarioControlItemFCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnSensitivityChangedDelegate != null && (tmp.m_OnSensitivityChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public IRendarioControlItemFCLEvents_EventProvider(object A_1)
		{
			// The cast fails right away if the object is not a connection point container; the
			// container is kept so Init can look up the point later.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		/// <summary>
		/// Suppressing finalization after the cleanup call keeps it from running a second time from
		/// the finalizer thread.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// Sink for list and controllability events; each callback forwards only when its delegate is
	/// set.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IRendarioObjectListControlItemCPEvents_SinkHelper : IRendarioObjectListControlItemCPEvents
	{
		public IRendarioObjectListControlItemCPEvents_OnListChangedEventHandler m_OnListChangedDelegate;

		public IRendarioObjectListControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

		public int m_dwCookie;

		public void OnListChanged()
		{
			if (null != m_OnListChangedDelegate) m_OnListChangedDelegate();
		}

		public void OnControllableChanged(int A_1)
		{
			if (null != m_OnControllableChangedDelegate) m_OnControllableChangedDelegate(A_1);
		}


		internal IRendarioObjectListControlItemCPEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnListChangedDelegate = null;
			m_OnControllableChangedDelegate = null;
		}

	}

	internal sealed partial class IRendarioObjectListControlItemCPEvents_EventProvider : IRendarioObjectListControlItemCPEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			// Interface id of the list events interface looked up on the container.
			System.Guid riid = new System.Guid(new byte[]{ 54, 171, 214, 63, 154, 248, 83, 77, 157, 44, 30, 92, 163, 106, 122, 188 });
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event IRendarioObjectListControlItemCPEvents_OnListChangedEventHandler OnListChanged { add
		{
			lock(this)
			{
				// Lazily finds the connection point on the first add or after the last handler was
				// removed.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// One helper and one Advise per handler, so every handler has its own cookie.
				IRendarioObjectListControlItemCPEvents_SinkHelper tmp = new IRendarioObjectListControlItemCPEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnListChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioObjectListControlItemCPEvents_SinkHelper tmp = (IRendarioObjectListControlItemCPEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnListChangedDelegate != null && (tmp.m_OnListChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// count holds the size before RemoveAt; at one, the list is now
								// empty and the connection point is released.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public event IRendarioObjectListControlItemCPEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IRendarioObjectListControlItemCPEvents_SinkHelper tmp = new IRendarioObjectListControlItemCPEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnControllableChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioObjectListControlItemCPEvents_SinkHelper tmp = (IRendarioObjectListControlItemCPEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnControllableChangedDelegate != null && (tmp.m_OnControllableChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Same rule as above: the last remove releases the connection
								// point and clears the list.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public IRendarioObjectListControlItemCPEvents_EventProvider(object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// Sink whose callbacks pass two int arguments through unchanged to the set delegate.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IRendarioStringControlItem3FCLEvents_SinkHelper : IRendarioStringControlItem3FCLEvents
	{
		public IRendarioStringControlItem3FCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

		public IRendarioStringControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

		public int m_dwCookie;

		public void OnValueChanged(int A_1, int A_2)
		{
			if (null != m_OnValueChangedDelegate) m_OnValueChangedDelegate(A_1, A_2);
		}

		public void OnControllableChanged(int A_1, int A_2)
		{
			if (null != m_OnControllableChangedDelegate) m_OnControllableChangedDelegate(A_1, A_2);
		}


		internal IRendarioStringControlItem3FCLEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnValueChangedDelegate = null;
			m_OnControllableChangedDelegate = null;
		}

	}

	internal sealed partial class IRendarioStringControlItem3FCLEvents_EventProvider : IRendarioStringControlItem3FCLEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			// Interface id of the string item events interface looked up on the container.
			System.Guid riid = new System.Guid(new byte[]{ 35, 88, 144, 43, 180, 123, 47, 70, 147, 16, 51, 11, 93, 207, 44, 96 });
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event IRendarioStringControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// One helper and one Advise per handler, so each handler can be unadvised alone by
				// its cookie.
				IRendarioStringControlItem3FCLEvents_SinkHelper tmp = new IRendarioStringControlItem3FCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnValueChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioStringControlItem3FCLEvents_SinkHelper tmp = (IRendarioStringControlItem3FCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnValueChangedDelegate != null && (tmp.m_OnValueChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// The list is now empty when count was one; the point is released
								// and both fields cleared so a later add starts over.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public event IRendarioStringControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IRendarioStringControlItem3FCLEvents_SinkHelper tmp = new IRendarioStringControlItem3FCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnControllableChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioStringControlItem3FCLEvents_SinkHelper tmp = (IRendarioStringControlItem3FCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnControllableChangedDelegate != null && (tmp.m_OnControllableChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Same rule: after the last matching remove the connection point
								// is released.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public IRendarioStringControlItem3FCLEvents_EventProvider(object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// Sink whose three callbacks each pass two int arguments to the set delegate.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None) , TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IRendarioByteVectorControlItem3FCLEvents_SinkHelper : IRendarioByteVectorControlItem3FCLEvents
	{
		public IRendarioByteVectorControlItem3FCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

		public IRendarioByteVectorControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;

		public IRendarioByteVectorControlItem3FCLEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;

		public int m_dwCookie;

		public void OnValueChanged(int A_1, int A_2)
		{
			if (null != m_OnValueChangedDelegate) m_OnValueChangedDelegate(A_1, A_2);
		}

		public void OnControllableChanged(int A_1, int A_2)
		{
			if (null != m_OnControllableChangedDelegate) m_OnControllableChangedDelegate(A_1, A_2);
		}

		public void OnLimitsChanged(int A_1, int A_2)
		{
			if (null != m_OnLimitsChangedDelegate) m_OnLimitsChangedDelegate(A_1, A_2);
		}


		internal IRendarioByteVectorControlItem3FCLEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnValueChangedDelegate = null;
			m_OnControllableChangedDelegate = null;
			m_OnLimitsChangedDelegate = null;
		}

	}

	internal sealed partial class IRendarioByteVectorControlItem3FCLEvents_EventProvider : IRendarioByteVectorControlItem3FCLEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			// Interface id of the byte vector item events interface looked up on the container.
			System.Guid riid = new System.Guid(new byte[]{ 90, 74, 66, 226, 97, 178, 220, 73, 143, 154, 191, 74, 253, 234, 72, 17 });
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event IRendarioByteVectorControlItem3FCLEvents_OnValueChangedEventHandler OnValueChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// One helper and one Advise per handler, each with its own cookie.
				IRendarioByteVectorControlItem3FCLEvents_SinkHelper tmp = new IRendarioByteVectorControlItem3FCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnValueChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioByteVectorControlItem3FCLEvents_SinkHelper tmp = (IRendarioByteVectorControlItem3FCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnValueChangedDelegate != null && (tmp.m_OnValueChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// count is the size before removal; at one the list is empty and
								// the point is released.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public event IRendarioByteVectorControlItem3FCLEvents_OnControllableChangedEventHandler OnControllableChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IRendarioByteVectorControlItem3FCLEvents_SinkHelper tmp = new IRendarioByteVectorControlItem3FCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnControllableChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioByteVectorControlItem3FCLEvents_SinkHelper tmp = (IRendarioByteVectorControlItem3FCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnControllableChangedDelegate != null && (tmp.m_OnControllableChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Same rule: the last remove releases the connection point and
								// clears the list.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public event IRendarioByteVectorControlItem3FCLEvents_OnLimitsChangedEventHandler OnLimitsChanged { add
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IRendarioByteVectorControlItem3FCLEvents_SinkHelper tmp = new IRendarioByteVectorControlItem3FCLEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(tmp, out pdwCookie);
				tmp.m_dwCookie = pdwCookie;
				tmp.m_OnLimitsChangedDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
		}

		remove
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						while (true)
						{
							IRendarioByteVectorControlItem3FCLEvents_SinkHelper tmp = (IRendarioByteVectorControlItem3FCLEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (tmp.m_OnLimitsChangedDelegate != null && (tmp.m_OnLimitsChangedDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// Same rule: the last remove releases the connection point and
								// clears the list.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							if (++i >= count)
							{
								break;
							}
						}
					}
				}
			}
		} }

		public IRendarioByteVectorControlItem3FCLEvents_EventProvider(object A_1)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) A_1;
		}

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

	}
}
