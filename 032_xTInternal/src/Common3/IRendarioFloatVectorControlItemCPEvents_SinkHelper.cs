/*
 * Receives the float vector item's COM event calls and forwards each one to the matching stored
 * delegate. A null delegate turns that event into a no-op, so a helper holding one delegate
 * ignores the other two events.
 */
using xTInternal;
namespace Common3
{
	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the implemented event interface, and FHidden
	/// keeps the type out of type library browsers.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IRendarioFloatVectorControlItemCPEvents_SinkHelper : IRendarioFloatVectorControlItemCPEvents
	{
		public IRendarioFloatVectorControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
		public IRendarioFloatVectorControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
		public IRendarioFloatVectorControlItemCPEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
		/// <summary>
		/// Set to 0 in the constructor; this class never reads it.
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
		/// Internal constructor, so helpers are created only within this assembly. All delegates
		/// start null.
		/// </summary>
		internal IRendarioFloatVectorControlItemCPEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnValueChangedDelegate = null;
			this.m_OnControllableChangedDelegate = null;
			this.m_OnLimitsChangedDelegate = null;
		}
	}
}
