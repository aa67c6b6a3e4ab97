/*
 * Serves as the COM sink for one subscription to this parameter's OnAccessibleChanged,
 * OnLimitsChanged and OnValueChanged callbacks, forwarding each to its delegate. The provider
 * fills in only one delegate per helper, so the null checks make this sink ignore the other two
 * events.
 */
#pragma warning disable 1591

namespace Common
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IParameterIntegerEvents_SinkHelper : IParameterIntegerEvents
    {
        /// <summary>
        /// Advise cookie, used by the provider to unadvise exactly this sink.
        /// </summary>
        public int m_dwCookie;
        public IParameterIntegerEvents_OnAccessibleChangedEventHandler m_OnAccessibleChangedDelegate;
        public IParameterIntegerEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
        public IParameterIntegerEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        internal IParameterIntegerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
            this.m_OnLimitsChangedDelegate = null;
            this.m_OnAccessibleChangedDelegate = null;
        }

        public void OnAccessibleChanged(enAccessType A_1)
        {
            if (this.m_OnAccessibleChangedDelegate != null)
            {
                // Passes the access type through unchanged when an accessibility handler is
                // attached.
                this.m_OnAccessibleChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The two integers reach the delegate unchanged and in the order the source sent them.
        /// </summary>
        public void OnLimitsChanged(int A_1, int A_2)
        {
            if (this.m_OnLimitsChangedDelegate != null)
            {
                this.m_OnLimitsChangedDelegate(A_1, A_2);
            }
        }

        /// <summary>
        /// Forwards the integer value only when a value handler is attached.
        /// </summary>
        public void OnValueChanged(int A_1)
        {
            if (this.m_OnValueChangedDelegate != null)
            {
                this.m_OnValueChangedDelegate(A_1);
            }
        }
    }
}

#pragma warning restore 1591
