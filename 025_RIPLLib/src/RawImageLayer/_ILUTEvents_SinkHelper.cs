/*
 * Sink registered by the LUT event provider with the COM connection point. Each OnLUTChanged
 * callback invokes the stored delegate if it is set, and m_dwCookie holds the Advise cookie used
 * later for Unadvise.
 */
namespace RawImageLayer
{
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _ILUTEvents_SinkHelper : global::DisplayClient._ILUTEvents
	{
		public _ILUTEvents_OnLUTChangedEventHandler m_OnLUTChangedDelegate;

		public int m_dwCookie;

		public void OnLUTChanged()
		{
			if (m_OnLUTChangedDelegate != null)
			{
				m_OnLUTChangedDelegate();
			}
		}

		internal _ILUTEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnLUTChangedDelegate = null;
		}
	}
}
