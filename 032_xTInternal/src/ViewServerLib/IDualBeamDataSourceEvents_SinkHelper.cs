/*
 * Sink for IDualBeamDataSourceEvents. OnActiveBeamChanged passes A_1 to the stored delegate, or
 * does nothing when none is set. The cookie starts at 0 and holds the advise cookie once it is
 * assigned.
 */
using System.Runtime.InteropServices;

namespace ViewServerLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDualBeamDataSourceEvents_SinkHelper : IDualBeamDataSourceEvents
	{
		public IDualBeamDataSourceEvents_OnActiveBeamChangedEventHandler m_OnActiveBeamChangedDelegate;

		public int m_dwCookie;

		public void OnActiveBeamChanged(xTInstrument.enDBBeamType A_1)
		{
			if (this.m_OnActiveBeamChangedDelegate != null) this.m_OnActiveBeamChangedDelegate(A_1);
		}

		internal IDualBeamDataSourceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnActiveBeamChangedDelegate = null;
		}
	}
}
