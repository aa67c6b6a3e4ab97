/*
 * Receives calls from a COM event source and passes each one to a delegate set by the event
 * provider. Each instance serves one subscription: the provider sets one of the three delegates
 * and the Advise cookie. Calls for an event whose delegate is null are ignored.
 */
using System.Runtime.InteropServices;

namespace Common3
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// hides the class in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRendarioFloatVectorControlItem3FCLEvents_SinkHelper : IRendarioFloatVectorControlItem3FCLEvents
    {
        public IRendarioFloatVectorControlItem3FCLEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public IRendarioFloatVectorControlItem3FCLEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        public IRendarioFloatVectorControlItem3FCLEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
        /// <summary>
        /// Written by the provider after Advise and passed to Unadvise when the subscription is
        /// removed.
        /// </summary>
        public int m_dwCookie;

        public void OnValueChanged(int A_1, int A_2)
        {
            // A helper made for another event has a null delegate here, so the call is dropped.
            if (this.m_OnValueChangedDelegate == null)
                return;
            this.m_OnValueChangedDelegate(A_1, A_2);
        }
        
        public void OnControllableChanged(int A_1, int A_2)
        {
            if (this.m_OnControllableChangedDelegate == null)
                return;
            this.m_OnControllableChangedDelegate(A_1, A_2);
        }
        
        public void OnLimitsChanged(int A_1, int A_2)
        {
            if (this.m_OnLimitsChangedDelegate == null)
                return;
            this.m_OnLimitsChangedDelegate(A_1, A_2);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. All delegates start null and
        /// the cookie starts at 0 until the provider fills one in.
        /// </summary>
        internal IRendarioFloatVectorControlItem3FCLEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = (IRendarioFloatVectorControlItem3FCLEvents_OnValueChangedEventHandler) null;
            this.m_OnControllableChangedDelegate = (IRendarioFloatVectorControlItem3FCLEvents_OnControllableChangedEventHandler) null;
            this.m_OnLimitsChangedDelegate = (IRendarioFloatVectorControlItem3FCLEvents_OnLimitsChangedEventHandler) null;
        }
    }
}
