/*
 * Sink for the persist-image event interface that carries only the cookie from its Advise call and
 * declares no event methods.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PERSISTIMAGESERVERLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IPersistImageEvents_SinkHelper : _IPersistImageEvents
	{
		public int m_dwCookie = 0;

		internal _IPersistImageEvents_SinkHelper()
		{
		}
	}
}
