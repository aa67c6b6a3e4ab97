/*
 * Turns a COM object's connection-point events into .NET events. Every handler added gets its own
 * sink helper, which is advised on the source's connection point and stored with its cookie in a
 * shared list. The connection point is found lazily on the first add and released when the last
 * helper is removed, so a later add finds it again. The sink helper implements the event interface
 * and forwards each callback to the one delegate it holds.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace SDBPATTERNEXLIBLib
{
	internal sealed partial class IPatternCircleExEvents_EventProvider : IPatternCircleExEvents_Event, IDisposable
	{
		private Guid m__IPatternCircleExEventsGuid;
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Advised helpers in add order; null before the first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called from an add accessor under the lock. Asks the container given to the constructor
		/// for the connection point that matches the GUID, then starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint __connectionPoint = null;
			m__IPatternCircleExEventsGuid = new Guid(new byte[] { 0xdb, 0x74, 0x68, 0x33, 0x15, 0x27, 0xf7, 0x4d, 0x9e, 0x84, 0xfe, 0x77, 0xa6, 0x9e, 0x9b, 0x7a });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref this.m__IPatternCircleExEventsGuid, out __connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)__connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event IPatternCircleExEvents_OnErrorEventHandler OnError { add
		{
			// All accessors of the three events lock this instance, because they share the list
			// and the connection point.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternCircleExEvents_SinkHelper __sinkHelper = new IPatternCircleExEvents_SinkHelper();
				int __dwCookie = 0;
				// Advise returns the cookie that Unadvise needs later; if Advise throws, the
				// helper is never added to the list.
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				__sinkHelper.m_OnErrorDelegate = value;
				m_aEventSinkHelpers.Add(__sinkHelper);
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
				// A null list means nothing is advised, so removing an unknown handler does
				// nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					IPatternCircleExEvents_SinkHelper __sinkHelper;
					int __cookie;
					// count is read before RemoveAt. With one helper, count is 1 and the
					// connection point is released; with two, count is 2 and it stays.
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternCircleExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Removes only the first match, so a handler added twice needs two
						// removes. Helpers made for the other events hold null here and are
						// skipped.
						if ((__sinkHelper.m_OnErrorDelegate != null) && ((__sinkHelper.m_OnErrorDelegate.Equals(value)) == true))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							if (count <= 1)
							{
								// Frees the connection point and nulls both fields, so the next
								// add runs Init again.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }
		public event IPatternCircleExEvents_OnApplicationChangedEventHandler OnApplicationChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternCircleExEvents_SinkHelper __sinkHelper = new IPatternCircleExEvents_SinkHelper();
				int __dwCookie = 0;
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				// Only this event's field is set; the helper's other two delegates stay null.
				__sinkHelper.m_OnApplicationChangedDelegate = value;
				m_aEventSinkHelpers.Add(__sinkHelper);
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
					IPatternCircleExEvents_SinkHelper __sinkHelper;
					int __cookie;
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternCircleExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if ((__sinkHelper.m_OnApplicationChangedDelegate != null) && ((__sinkHelper.m_OnApplicationChangedDelegate.Equals(value)) == true))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }
		public event IPatternCircleExEvents_OnStateChangedEventHandler OnStateChanged { add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) this.Init();
				IPatternCircleExEvents_SinkHelper __sinkHelper = new IPatternCircleExEvents_SinkHelper();
				int __dwCookie = 0;
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				__sinkHelper.m_OnStateChangedDelegate = value;
				m_aEventSinkHelpers.Add(__sinkHelper);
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
					IPatternCircleExEvents_SinkHelper __sinkHelper;
					int __cookie;
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IPatternCircleExEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if ((__sinkHelper.m_OnStateChangedDelegate != null) && ((__sinkHelper.m_OnStateChangedDelegate.Equals(value)) == true))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		} }

		/// <summary>
		/// A_1 must be a COM object that implements IConnectionPointContainer or the cast throws. A
		/// null argument passes here and fails only on the first add.
		/// </summary>
		public IPatternCircleExEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		/// <summary>
		/// Runs Finalize directly, then tells the runtime not to run it again during collection.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IPatternCircleExEvents_SinkHelper : IPatternCircleExEvents
	{
		/// <summary>
		/// The add accessors set just one of these delegates on each helper they create.
		/// </summary>
		public IPatternCircleExEvents_OnErrorEventHandler m_OnErrorDelegate;
		public IPatternCircleExEvents_OnApplicationChangedEventHandler m_OnApplicationChangedDelegate;
		public IPatternCircleExEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
		public int m_dwCookie;

		/// <summary>
		/// The source may call any method of the sink; a method whose delegate is null returns
		/// without doing anything.
		/// </summary>
		public void OnError(int A_1)
		{
			if (this.m_OnErrorDelegate != null) this.m_OnErrorDelegate(A_1);
		}
		public void OnApplicationChanged(object A_1)
		{
			if (this.m_OnApplicationChangedDelegate != null) this.m_OnApplicationChangedDelegate(A_1);
		}
		public void OnStateChanged(xTInstrument.enPatternState A_1)
		{
			if (this.m_OnStateChangedDelegate != null) this.m_OnStateChangedDelegate(A_1);
		}

		internal IPatternCircleExEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnErrorDelegate = null;
			m_OnApplicationChangedDelegate = null;
			m_OnStateChangedDelegate = null;
		}
	}
}
