/*
 * Carries the integer control item's COM event calls into .NET delegates. The object implements
 * IControlItemIntegerEvents, so each incoming call lands on the method of the same name. That
 * method passes its arguments unchanged to the delegate in the matching field. m_dwCookie keeps
 * the cookie that identifies this sink at the connection point.
 */
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Sink for the integer control item's events: the provider makes one per added handler and sets
    /// only that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IControlItemIntegerEvents_SinkHelper : IControlItemIntegerEvents
    {
        /// <summary>
        /// The fields are public, so code outside the class, such as the provider, can set a slot
        /// and read the cookie directly.
        /// </summary>
        public IControlItemIntegerEvents_OnFinishedEventHandler m_OnFinishedDelegate;
        public IControlItemIntegerEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        public IControlItemIntegerEvents_OnAbortableChangedEventHandler m_OnAbortableChangedDelegate;
        public IControlItemIntegerEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public IControlItemIntegerEvents_OnTargetValueChangedEventHandler m_OnTargetValueChangedDelegate;
        public IControlItemIntegerEvents_OnLogicalLimitsChangedEventHandler m_OnLogicalLimitsChangedDelegate;
        public IControlItemIntegerEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IControlItemIntegerEvents__OnSynchronizedChangedEventHandler m__OnSynchronizedChangedDelegate;
        /// <summary>
        /// IControlItemIntegerEvents_EventProvider.Finalize passes this value to Unadvise, so it
        /// must keep the cookie that Advise returned.
        /// </summary>
        public int m_dwCookie;

        public void OnFinished()
        {
            if (this.m_OnFinishedDelegate == null)
                return;
            this.m_OnFinishedDelegate();
        }

        public void OnControllableChanged(bool Controllable)
        {
            if (this.m_OnControllableChangedDelegate == null)
                return;
            this.m_OnControllableChangedDelegate(Controllable);
        }

        public void OnAbortableChanged(bool Abortable)
        {
            if (this.m_OnAbortableChangedDelegate == null)
                return;
            this.m_OnAbortableChangedDelegate(Abortable);
        }

        public void OnValueChanged(int Value)
        {
            if (this.m_OnValueChangedDelegate == null)
                return;
            this.m_OnValueChangedDelegate(Value);
        }

        public void OnTargetValueChanged(int pValue)
        {
            if (this.m_OnTargetValueChangedDelegate == null)
                return;
            this.m_OnTargetValueChangedDelegate(pValue);
        }

        /// <summary>
        /// Forwards both limits in order, so limits of 0 and 100 reach the handler as Minimum 0 and
        /// Maximum 100.
        /// </summary>
        public void OnLogicalLimitsChanged(int Minimum, int Maximum)
        {
            if (this.m_OnLogicalLimitsChangedDelegate == null)
                return;
            this.m_OnLogicalLimitsChangedDelegate(Minimum, Maximum);
        }

        /// <summary>
        /// The error arrives as a bare int and is forwarded as is.
        /// </summary>
        public void OnError(int Error)
        {
            if (this.m_OnErrorDelegate == null)
                return;
            this.m_OnErrorDelegate(Error);
        }

        public void _OnSynchronizedChanged(bool Synchronized)
        {
            if (this.m__OnSynchronizedChangedDelegate == null)
                return;
            this.m__OnSynchronizedChangedDelegate(Synchronized);
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks.
        /// </summary>
        internal IControlItemIntegerEvents_SinkHelper()
        {
        }
    }
}
