/*
 * Sink that the image event provider registers with the COM connection point. OnImageUpdate hands
 * the incoming IRectangle unchanged to the stored delegate, if there is one, and m_dwCookie holds
 * the Advise cookie used to unregister this sink.
 */
using CommonImaging;
using global::System.Runtime.InteropServices;

namespace RawImageLib
{
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IRawImageEvents_SinkHelper : _IRawImageEvents
	{
		public _IRawImageEvents_OnImageUpdateEventHandler m_OnImageUpdateDelegate;

		public int m_dwCookie;

		public void OnImageUpdate([In] IRectangle Rect)
		{
			if (m_OnImageUpdateDelegate != null)
			{
				m_OnImageUpdateDelegate(Rect);
			}
		}

		internal _IRawImageEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnImageUpdateDelegate = null;
		}
	}
}
