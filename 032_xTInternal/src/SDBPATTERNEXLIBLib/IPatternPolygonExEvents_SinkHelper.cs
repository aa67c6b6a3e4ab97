/*
 * Implements the pattern-polygon event interface for the COM source and forwards each call to the
 * matching delegate field when that field is set. A provider add sets just one of the three
 * fields, so each helper answers one event and ignores the other two.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SDBPATTERNEXLIBLib
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
	/// marks the type hidden in type libraries.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IPatternPolygonExEvents_SinkHelper: IPatternPolygonExEvents
	{
		public IPatternPolygonExEvents_OnErrorEventHandler m_OnErrorDelegate = null;
		public IPatternPolygonExEvents_OnApplicationChangedEventHandler m_OnApplicationChangedDelegate = null;
		public IPatternPolygonExEvents_OnStateChangedEventHandler m_OnStateChangedDelegate = null;
		public int m_dwCookie = 0;
		internal IPatternPolygonExEvents_SinkHelper()
		{
		}

		/// <summary>
		/// A_1 is passed to the handler unchanged.
		/// </summary>
		public void OnError(int A_1)
		{
			if (null != (object) m_OnErrorDelegate)
			{
				m_OnErrorDelegate(A_1);
				return;
			}
		}

		public void OnApplicationChanged(object A_1)
		{
			if (null != (object) m_OnApplicationChangedDelegate)
			{
				m_OnApplicationChangedDelegate(A_1);
				return;
			}
		}

		public void OnStateChanged(xTInstrument.enPatternState A_1)
		{
			if (null != (object) m_OnStateChangedDelegate)
			{
				m_OnStateChangedDelegate(A_1);
				return;
			}
		}
	}
}
