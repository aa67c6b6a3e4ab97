using System;
using System.Runtime.InteropServices;
using System.Threading;

// The provider's Finalize is an ordinary method that Dispose calls, as in the imported type library;
// it does not override object.Finalize.
#pragma warning disable CS0465

namespace Iom4AcquisitionRCW
{
	/// <summary>
	/// The heating support events as .NET events: the runtime hands a subscription on a COM object
	/// to the provider named here, which advises a sink on the connection point.
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(ISystemHeatingCycleSupportEvents), typeof(ISystemHeatingCycleSupportEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface ISystemHeatingCycleSupportEvents_Event
	{
		event ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler SystemHeatingSupportStateChanged;
	}

	/// <summary>
	/// The sink the provider advises, one per handler: the connection point calls it, and it
	/// forwards the state to its delegate when one is set.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISystemHeatingCycleSupportEvents_SinkHelper : ISystemHeatingCycleSupportEvents
	{
		public ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler m_SystemHeatingSupportStateChangedDelegate;
		public int m_dwCookie;

		public void SystemHeatingSupportStateChanged(SystemHeatingSupportState heatingState)
		{
			if (m_SystemHeatingSupportStateChangedDelegate != null)
			{
				m_SystemHeatingSupportStateChangedDelegate(heatingState);
			}
		}
		internal ISystemHeatingCycleSupportEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SystemHeatingSupportStateChangedDelegate = null;
		}
	}

	sealed partial class ISystemHeatingCycleSupportEvents_EventProvider
	{
		/// <summary>
		/// The event of ISystemHeatingCycleSupportEvents_Event, joined to the add_ and remove_
		/// methods.
		/// </summary>
		event ISystemHeatingCycleSupportEvents_SystemHeatingSupportStateChangedEventHandler ISystemHeatingCycleSupportEvents_Event.SystemHeatingSupportStateChanged
		{
			add { add_SystemHeatingSupportStateChanged(value); }
			remove { remove_SystemHeatingSupportStateChanged(value); }
		}
		/// <summary>
		/// The half that Dispose calls: unadvises every sink still advised and releases the
		/// connection point, so the next add runs Init again.
		/// </summary>
		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						ISystemHeatingCycleSupportEvents_SinkHelper helper = (ISystemHeatingCycleSupportEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
