/*
 * Acts as the COM sink for this parameter's OnAccessibleChanged, OnLimitsChanged and
 * OnValueChanged callbacks, handing each call to its own delegate. Any delegate left null makes
 * the matching callback a no-op.
 */
#pragma warning disable 1591

namespace Common
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None lets COM see only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IParameterFloatPairEvents_SinkHelper : IParameterFloatPairEvents
    {
        /// <summary>
        /// Cookie for this sink's connection, kept so it can later be passed to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public IParameterFloatPairEvents_OnAccessibleChangedEventHandler m_OnAccessibleChangedDelegate;
        public IParameterFloatPairEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
        public IParameterFloatPairEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;

        internal IParameterFloatPairEvents_SinkHelper()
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
                this.m_OnAccessibleChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The four doubles are passed to the delegate unchanged and in the same order they arrive.
        /// </summary>
        public void OnLimitsChanged(double A_1, double A_2, double A_3, double A_4)
        {
            if (this.m_OnLimitsChangedDelegate != null)
            {
                this.m_OnLimitsChangedDelegate(A_1, A_2, A_3, A_4);
            }
        }

        /// <summary>
        /// Both doubles go to the value delegate in their received order; the call does nothing if
        /// no delegate is set.
        /// </summary>
        public void OnValueChanged(double A_1, double A_2)
        {
            if (this.m_OnValueChangedDelegate != null)
            {
                this.m_OnValueChangedDelegate(A_1, A_2);
            }
        }
    }
}

#pragma warning restore 1591
