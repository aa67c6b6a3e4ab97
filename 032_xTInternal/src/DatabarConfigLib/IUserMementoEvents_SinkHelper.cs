/*
 * Forwards each user-memento-changed call from the COM source to the handler set by its provider,
 * or ignores it if none is set; m_dwCookie holds the Advise cookie.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DatabarConfigLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IUserMementoEvents_SinkHelper: IUserMementoEvents
	{
		public IUserMementoEvents_OnUserMementoChangedEventHandler m_OnUserMementoChangedDelegate = null;
		public int m_dwCookie = 0;
		/// <summary>
		/// Internal, so only code in this assembly, such as the provider, can create a helper.
		/// </summary>
		internal IUserMementoEvents_SinkHelper()
		{
		}

		public void OnUserMementoChanged()
		{
			if (null != (object) m_OnUserMementoChangedDelegate)
			{
				m_OnUserMementoChangedDelegate();
				return;
			}
		}
	}
}
