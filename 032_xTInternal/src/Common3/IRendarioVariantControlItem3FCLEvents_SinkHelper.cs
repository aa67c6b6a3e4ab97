/*
 * Serves as the COM sink for the variant item's events and passes both int arguments of each call
 * unchanged to the matching stored delegate. An event with no delegate set is ignored, so each
 * helper reacts only to the events it was given handlers for.
 */
namespace Common3
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
	/// hides the type in type library browsers.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IRendarioVariantControlItem3FCLEvents_SinkHelper : IRendarioVariantControlItem3FCLEvents
	{
		public IRendarioVariantControlItem3FCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
		public IRendarioVariantControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
		public IRendarioVariantControlItem3FCLEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
		/// <summary>
		/// Set to 0 by the constructor and not read anywhere in this class.
		/// </summary>
		public int m_dwCookie;
		public void OnValueChanged(int A_1, int A_2)
		{
			if (this.m_OnValueChangedDelegate != null)
			{
				this.m_OnValueChangedDelegate(A_1, A_2);
				return;
			}
		}
		public void OnControllableChanged(int A_1, int A_2)
		{
			if (this.m_OnControllableChangedDelegate != null)
			{
				this.m_OnControllableChangedDelegate(A_1, A_2);
				return;
			}
		}
		public void OnLimitsChanged(int A_1, int A_2)
		{
			if (this.m_OnLimitsChangedDelegate != null)
			{
				this.m_OnLimitsChangedDelegate(A_1, A_2);
				return;
			}
		}
		/// <summary>
		/// Internal, so only this assembly creates helpers. They start with the cookie at 0 and no
		/// delegates.
		/// </summary>
		internal IRendarioVariantControlItem3FCLEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnValueChangedDelegate = null;
			this.m_OnControllableChangedDelegate = null;
			this.m_OnLimitsChangedDelegate = null;
		}
	}
}
