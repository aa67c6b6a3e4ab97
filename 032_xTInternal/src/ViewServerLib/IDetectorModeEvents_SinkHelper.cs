/*
 * COM event sink with one parameterless callback. OnActiveDetectorChanged runs the stored delegate
 * if one is set and otherwise does nothing. The constructor starts with no delegate and a cookie
 * of 0.
 */
using System.Runtime.InteropServices;

namespace ViewServerLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDetectorModeEvents_SinkHelper : IDetectorModeEvents
	{
		public IDetectorModeEvents_OnActiveDetectorChangedEventHandler m_OnActiveDetectorChangedDelegate;

		public int m_dwCookie;

		public void OnActiveDetectorChanged()
		{
			if (this.m_OnActiveDetectorChangedDelegate != null) this.m_OnActiveDetectorChangedDelegate();
		}

		internal IDetectorModeEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnActiveDetectorChangedDelegate = null;
		}
	}
}
