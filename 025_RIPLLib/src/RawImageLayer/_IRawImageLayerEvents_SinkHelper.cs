/*
 * Sink that the image-layer event provider registers with the COM connection point. OnImageChanged
 * invokes the stored delegate when one is set, and m_dwCookie keeps the Advise cookie needed to
 * unregister this sink.
 */
namespace RawImageLayer
{
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IRawImageLayerEvents_SinkHelper : _IRawImageLayerEvents
	{
		public _IRawImageLayerEvents_OnImageChangedEventHandler m_OnImageChangedDelegate;

		public int m_dwCookie;

		public void OnImageChanged()
		{
			if (m_OnImageChangedDelegate != null)
			{
				m_OnImageChangedDelegate();
			}
		}

		internal _IRawImageLayerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnImageChangedDelegate = null;
		}
	}
}
