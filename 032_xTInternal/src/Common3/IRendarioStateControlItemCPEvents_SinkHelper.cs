/*
 * Forwards calls from a COM event source to .NET delegates for four events: value, controllable,
 * limits and state-status changes. An event provider creates one helper per subscription, sets one
 * delegate and stores the Advise cookie in m_dwCookie. Each method passes its arguments through
 * unchanged to its delegate and does nothing when that delegate is null. The method signatures
 * differ per event, using enumRendarioCIValue, enumRendarioCILimits and enumRendarioCIStateStatus
 * values alongside integers.
 */
using System.Runtime.InteropServices;
using xTInternal;

namespace Common3
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the event interface; FHidden hides the class
    /// from type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRendarioStateControlItemCPEvents_SinkHelper : IRendarioStateControlItemCPEvents
    {
        public IRendarioStateControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public IRendarioStateControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        public IRendarioStateControlItemCPEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
        public IRendarioStateControlItemCPEvents_OnStateStatusChangedEventHandler m_OnStateStatusChangedDelegate;
        /// <summary>
        /// Holds the Advise cookie, which Unadvise needs to detach this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnValueChanged(enumRendarioCIValue A_1, int A_2)
        {
            // Null on helpers made for another event, so this call is ignored.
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
        /// Forwards all three arguments in order.
        /// </summary>
        public void OnLimitsChanged(enumRendarioCILimits A_1, int A_2, int A_3)
        {
            if (this.m_OnLimitsChangedDelegate == null)
                return;
            this.m_OnLimitsChangedDelegate(A_1, A_2, A_3);
        }
        
        /// <summary>
        /// Returns without a call when no OnStateStatusChanged subscription owns this helper.
        /// </summary>
        public void OnStateStatusChanged(int A_1, enumRendarioCIStateStatus A_2)
        {
            if (this.m_OnStateStatusChangedDelegate == null)
                return;
            this.m_OnStateStatusChangedDelegate(A_1, A_2);
        }

        /// <summary>
        /// Internal constructor: only this assembly creates helpers. Each starts with no delegates
        /// and a zero cookie until the provider sets them.
        /// </summary>
        internal IRendarioStateControlItemCPEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = (IRendarioStateControlItemCPEvents_OnValueChangedEventHandler) null;
            this.m_OnControllableChangedDelegate = (IRendarioStateControlItemCPEvents_OnControllableChangedEventHandler) null;
            this.m_OnLimitsChangedDelegate = (IRendarioStateControlItemCPEvents_OnLimitsChangedEventHandler) null;
            this.m_OnStateStatusChangedDelegate = (IRendarioStateControlItemCPEvents_OnStateStatusChangedEventHandler) null;
        }
    }
}
