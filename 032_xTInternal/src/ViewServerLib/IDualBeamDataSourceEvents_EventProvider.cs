/*
 * Turns OnActiveBeamChanged notifications from a COM source into a .NET event. Each added handler
 * is wrapped in its own IDualBeamDataSourceEvents_SinkHelper, advised on the source's connection
 * point, and kept with its cookie. Removing a handler unadvises the first helper that holds an
 * equal delegate. The connection point is fetched on the first add and released when the last
 * helper goes.
 */
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace ViewServerLib
{
	internal sealed partial class IDualBeamDataSourceEvents_EventProvider : IDualBeamDataSourceEvents_Event, System.IDisposable
	{
		private System.Guid m__IDualBeamDataSourceEventsGuid;

		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint __connectionPoint = null;
			m__IDualBeamDataSourceEventsGuid = new System.Guid(new byte[] { 0x74, 0x42, 0xbb, 0xdd, 0x37, 0xbb, 0x62, 0x40, 0x87, 0xb3, 0xbe, 0x55, 0x19, 0x73, 0xe1, 0xd1 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref this.m__IDualBeamDataSourceEventsGuid, out __connectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)__connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event IDualBeamDataSourceEvents_OnActiveBeamChangedEventHandler OnActiveBeamChanged { add
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init also runs again after the last remove has released the connection point.
				if (this.m_ConnectionPoint == null) this.Init();
				IDualBeamDataSourceEvents_SinkHelper __sinkHelper = new IDualBeamDataSourceEvents_SinkHelper();
				int __dwCookie = 0;
				m_ConnectionPoint.Advise(__sinkHelper, out __dwCookie);
				__sinkHelper.m_dwCookie = __dwCookie;
				__sinkHelper.m_OnActiveBeamChangedDelegate = value;
				m_aEventSinkHelpers.Add(__sinkHelper);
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
				// A null list means no handler is advised, so remove does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					IDualBeamDataSourceEvents_SinkHelper __sinkHelper;
					int __cookie;
					// count is the size before RemoveAt, so count <= 1 marks the removal of the
					// only helper.
					int i = 0, count = m_aEventSinkHelpers.Count;
					while (i < count)
					{
						__sinkHelper = (IDualBeamDataSourceEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if ((__sinkHelper.m_OnActiveBeamChangedDelegate != null) && ((__sinkHelper.m_OnActiveBeamChangedDelegate.Equals(value)) == true))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							__cookie = __sinkHelper.m_dwCookie;
							this.m_ConnectionPoint.Unadvise(__cookie);
							if (count <= 1)
							{
								// Only after the last helper is removed: release the connection
								// point so the next add finds it again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
				System.Threading.Monitor.Exit(this);
			}
		} }

		/// <summary>
		/// The cast throws unless A_1 implements IConnectionPointContainer.
		/// </summary>
		public IDualBeamDataSourceEvents_EventProvider(object A_1)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)A_1;
		}

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
