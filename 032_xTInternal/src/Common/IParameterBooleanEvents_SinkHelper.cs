/*
 * Serves as the COM sink for one subscription to this parameter's events, forwarding
 * OnAccessibleChanged and OnValueChanged to their delegates. The provider sets only one of the two
 * delegates per helper, so the null check drops callbacks for the other event.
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
    public sealed class IParameterBooleanEvents_SinkHelper : IParameterBooleanEvents
    {
        /// <summary>
        /// Cookie from Advise, used by the provider to unadvise this particular sink.
        /// </summary>
        public int m_dwCookie;
        public IParameterBooleanEvents_OnAccessibleChangedEventHandler m_OnAccessibleChangedDelegate;
        public IParameterBooleanEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        internal IParameterBooleanEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnValueChangedDelegate = null;
            this.m_OnAccessibleChangedDelegate = null;
        }

        /// <summary>
        /// Passes the access type through unchanged when an accessibility handler is attached.
        /// </summary>
        public void OnAccessibleChanged(enAccessType A_1)
        {
            if (this.m_OnAccessibleChangedDelegate != null)
            {
                this.m_OnAccessibleChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// Forwards the new boolean value only when a value handler is set.
        /// </summary>
        public void OnValueChanged(bool A_1)
        {
            if (this.m_OnValueChangedDelegate != null)
            {
                this.m_OnValueChangedDelegate(A_1);
            }
        }
    }
}

#pragma warning restore 1591
