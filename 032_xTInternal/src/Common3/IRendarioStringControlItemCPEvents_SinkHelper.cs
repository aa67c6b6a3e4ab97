/*
 * Acts as the COM sink for the two string control item events and forwards each call to a delegate
 * the provider set. A helper serves one subscription, with one delegate and its Advise cookie. A
 * call whose delegate is null does nothing.
 */
using System.Runtime.InteropServices;
using xTInternal;

namespace Common3
{
    /// <summary>
    /// Only the event interface is exposed to COM, and the class is hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRendarioStringControlItemCPEvents_SinkHelper : IRendarioStringControlItemCPEvents
    {
        public IRendarioStringControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public IRendarioStringControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        /// <summary>
        /// Set by the provider from Advise and used to Unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        public void OnValueChanged(enumRendarioCIValue A_1, string A_2)
        {
            // Dropped when this helper was made for OnControllableChanged.
            if (this.m_OnValueChangedDelegate == null)
                return;
            this.m_OnValueChangedDelegate(A_1, A_2);
        }
        
        public void OnControllableChanged(int A_1)
        {
            if (this.m_OnControllableChangedDelegate == null)
                return;
            this.m_OnControllableChangedDelegate(A_1);
        }

        /// <summary>
        /// Internal, so only the provider in this assembly creates helpers; everything starts null
        /// or zero.
        /// </summary>
        internal IRendarioStringControlItemCPEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = (IRendarioStringControlItemCPEvents_OnValueChangedEventHandler) null;
            this.m_OnControllableChangedDelegate = (IRendarioStringControlItemCPEvents_OnControllableChangedEventHandler) null;
        }
    }
}
