/*
 * Acts as a COM event sink for the integer vector item, forwarding value, controllable and limits
 * calls to whichever stored delegates are set. Events whose delegate is null are ignored, so one
 * helper can serve any subset of the three events.
 */
using xTInternal;
namespace Common3
{
	/// <summary>
	/// ClassInterfaceType.None means COM sees only the implemented event interface, and FHidden
	/// hides the type in type library browsers.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IRendarioIntegerVectorControlItemCPEvents_SinkHelper : IRendarioIntegerVectorControlItemCPEvents
	{
		public IRendarioIntegerVectorControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
		public IRendarioIntegerVectorControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
		public IRendarioIntegerVectorControlItemCPEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
		/// <summary>
		/// Initialised to 0 and never read inside this class.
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
		/// Internal, so only this assembly can construct a helper. It starts with every delegate
		/// null and the cookie at 0.
		/// </summary>
		internal IRendarioIntegerVectorControlItemCPEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnValueChangedDelegate = null;
			this.m_OnControllableChangedDelegate = null;
			this.m_OnLimitsChangedDelegate = null;
		}
	}
}
