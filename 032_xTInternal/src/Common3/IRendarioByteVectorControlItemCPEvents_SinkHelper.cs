/*
 * Takes calls from a COM event source and forwards each one to the delegate stored for that event.
 * An event whose delegate is null is silently ignored.
 */
using xTInternal;
namespace Common3
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
	/// hides the type in type library browsers.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IRendarioByteVectorControlItemCPEvents_SinkHelper : IRendarioByteVectorControlItemCPEvents
	{
		public IRendarioByteVectorControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
		public IRendarioByteVectorControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
		public IRendarioByteVectorControlItemCPEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
		/// <summary>
		/// Starts at 0 in the constructor; this class never reads it.
		/// </summary>
		public int m_dwCookie;
		public void OnValueChanged(enumRendarioCIValue A_1)
		{
			if (this.m_OnValueChangedDelegate != null)
			{
				this.m_OnValueChangedDelegate(A_1);
				return;
			}
		}
		public void OnControllableChanged(int A_1)
		{
			if (this.m_OnControllableChangedDelegate != null)
			{
				this.m_OnControllableChangedDelegate(A_1);
				return;
			}
		}
		public void OnLimitsChanged(enumRendarioCILimits A_1)
		{
			if (this.m_OnLimitsChangedDelegate != null)
			{
				this.m_OnLimitsChangedDelegate(A_1);
				return;
			}
		}
		/// <summary>
		/// Internal, so only this assembly can create helpers. Each one starts with no delegates
		/// and cookie 0.
		/// </summary>
		internal IRendarioByteVectorControlItemCPEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnValueChangedDelegate = null;
			this.m_OnControllableChangedDelegate = null;
			this.m_OnLimitsChangedDelegate = null;
		}
	}
}
