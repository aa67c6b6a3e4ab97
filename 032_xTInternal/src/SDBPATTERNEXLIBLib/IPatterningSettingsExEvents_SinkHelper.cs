/*
 * Forwards the COM source's OnUsedIonBeamCurrentTypeChanged calls, with their
 * enUsedBeamCurrentType value, to the handler its provider set, and keeps the Advise cookie for
 * Unadvise.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SDBPATTERNEXLIBLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IPatterningSettingsExEvents_SinkHelper: IPatterningSettingsExEvents
	{
		public IPatterningSettingsExEvents_OnUsedIonBeamCurrentTypeChangedEventHandler m_OnUsedIonBeamCurrentTypeChangedDelegate = null;
		public int m_dwCookie = 0;
		internal IPatterningSettingsExEvents_SinkHelper()
		{
		}

		/// <summary>
		/// Returns without effect when no handler has been set.
		/// </summary>
		public void OnUsedIonBeamCurrentTypeChanged(enUsedBeamCurrentType A_1)
		{
			if (null != (object) m_OnUsedIonBeamCurrentTypeChangedDelegate)
			{
				m_OnUsedIonBeamCurrentTypeChangedDelegate(A_1);
				return;
			}
		}
	}
}
