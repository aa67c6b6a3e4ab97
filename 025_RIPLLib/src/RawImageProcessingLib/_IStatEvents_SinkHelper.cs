/*
 * Sink that the statistics event provider registers with the COM connection point. OnStatsChanged
 * calls the stored delegate only when one is set, and m_dwCookie keeps the Advise cookie for
 * Unadvise.
 */
namespace RawImageProcessingLib
{
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IStatEvents_SinkHelper : _IStatEvents
	{
		public _IStatEvents_OnStatsChangedEventHandler m_OnStatsChangedDelegate;

		public int m_dwCookie;

		public void OnStatsChanged()
		{
			if (m_OnStatsChangedDelegate != null)
			{
				m_OnStatsChangedDelegate();
			}
		}

		internal _IStatEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnStatsChangedDelegate = null;
		}
	}
}
