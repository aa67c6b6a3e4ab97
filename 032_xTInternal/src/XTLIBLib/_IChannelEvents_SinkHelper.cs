/*
 * Receives channel notifications through the _IChannelEvents interface and forwards each one to a
 * .NET delegate stored in a public field. Code outside this class assigns those fields and leaves
 * unused ones null. Every interface method checks its own field and invokes it with the incoming
 * argument, or does nothing when the field is null. The class shares no state between methods
 * apart from the delegate fields and the integer m_dwCookie, which this class only sets to zero.
 */
namespace XTLIBLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through the interfaces it implements, here _IChannelEvents. FHidden marks the
    /// type as hidden in the type library, so browsers of the library do not list it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IChannelEvents_SinkHelper : _IChannelEvents
    {
        /// <summary>
        /// There is one delegate field per interface method, 21 in all, each matching that method's
        /// parameter list. The fields are public, so a plain assignment replaces whatever was
        /// there. Setting a field back to null makes the matching method a no-op.
        /// </summary>
        public _IChannelEvents_ContrastActualValueChangedEventHandler m_ContrastActualValueChangedDelegate;
        public _IChannelEvents_ContrastTargetValueChangedEventHandler m_ContrastTargetValueChangedDelegate;
        public _IChannelEvents_BrightnessActualValueChangedEventHandler m_BrightnessActualValueChangedDelegate;
        public _IChannelEvents_BrightnessTargetValueChangedEventHandler m_BrightnessTargetValueChangedDelegate;
        public _IChannelEvents_FilterModeActualValueChangedEventHandler m_FilterModeActualValueChangedDelegate;
        public _IChannelEvents_FilterModeTargetValueChangedEventHandler m_FilterModeTargetValueChangedDelegate;
        public _IChannelEvents_FilterFramesActualValueChangedEventHandler m_FilterFramesActualValueChangedDelegate;
        public _IChannelEvents_FilterFramesTargetValueChangedEventHandler m_FilterFramesTargetValueChangedDelegate;
        public _IChannelEvents_ChannelStateActualValueChangedEventHandler m_ChannelStateActualValueChangedDelegate;
        public _IChannelEvents_ChannelStateTargetValueChangedEventHandler m_ChannelStateTargetValueChangedDelegate;
        public _IChannelEvents_VideoScopeStateActualValueChangedEventHandler m_VideoScopeStateActualValueChangedDelegate;
        public _IChannelEvents_VideoScopeStateTargetValueChangedEventHandler m_VideoScopeStateTargetValueChangedDelegate;
        public _IChannelEvents_VideoScopeLineActualValueChangedEventHandler m_VideoScopeLineActualValueChangedDelegate;
        public _IChannelEvents_VideoScopeLineTargetValueChangedEventHandler m_VideoScopeLineTargetValueChangedDelegate;
        public _IChannelEvents_VideoScopeDataValueChangedEventHandler m_VideoScopeDataValueChangedDelegate;
        public _IChannelEvents_DisplayStateValueChangedEventHandler m_DisplayStateValueChangedDelegate;
        public _IChannelEvents_DisplayPositionValueChangedEventHandler m_DisplayPositionValueChangedDelegate;
        public _IChannelEvents_AutoCBProgressChangedEventHandler m_AutoCBProgressChangedDelegate;
        public _IChannelEvents_AutoCBExecutingChangedEventHandler m_AutoCBExecutingChangedDelegate;
        public _IChannelEvents_AutoFocusProgressChangedEventHandler m_AutoFocusProgressChangedDelegate;
        public _IChannelEvents_AutoFocusExecutingChangedEventHandler m_AutoFocusExecutingChangedDelegate;

        /// <summary>
        /// Being internal, the constructor keeps callers outside this assembly from creating the
        /// sink directly.
        /// </summary>
        internal _IChannelEvents_SinkHelper()
        {
            // The cookie starts at zero, and nothing else in this class reads or changes it.
            this.m_dwCookie = 0;
            // The fields would already default to null. Listing them here makes it explicit that a
            // fresh sink forwards nothing until handlers are assigned.
            this.m_ContrastActualValueChangedDelegate = null;
            this.m_ContrastTargetValueChangedDelegate = null;
            this.m_BrightnessActualValueChangedDelegate = null;
            this.m_BrightnessTargetValueChangedDelegate = null;
            this.m_FilterModeActualValueChangedDelegate = null;
            this.m_FilterModeTargetValueChangedDelegate = null;
            this.m_FilterFramesActualValueChangedDelegate = null;
            this.m_FilterFramesTargetValueChangedDelegate = null;
            this.m_ChannelStateActualValueChangedDelegate = null;
            this.m_ChannelStateTargetValueChangedDelegate = null;
            this.m_VideoScopeStateActualValueChangedDelegate = null;
            this.m_VideoScopeStateTargetValueChangedDelegate = null;
            this.m_VideoScopeLineActualValueChangedDelegate = null;
            this.m_VideoScopeLineTargetValueChangedDelegate = null;
            this.m_VideoScopeDataValueChangedDelegate = null;
            this.m_DisplayStateValueChangedDelegate = null;
            this.m_DisplayPositionValueChangedDelegate = null;
            this.m_AutoCBProgressChangedDelegate = null;
            this.m_AutoCBExecutingChangedDelegate = null;
            this.m_AutoFocusProgressChangedDelegate = null;
            this.m_AutoFocusExecutingChangedDelegate = null;
        }

        /// <summary>
        /// If no handler is assigned, the notification is dropped silently. Otherwise the handler
        /// receives the flag unchanged, and any exception it throws goes back to whoever called
        /// this method.
        /// </summary>
        public void AutoCBExecutingChanged(bool A_1)
        {
            if (this.m_AutoCBExecutingChangedDelegate != null)
            {
                this.m_AutoCBExecutingChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This passes the integer through as-is, with no range check. For example, a call with 50
        /// reaches the handler as 50 even if the caller meant a percentage.
        /// </summary>
        public void AutoCBProgressChanged(int A_1)
        {
            if (this.m_AutoCBProgressChangedDelegate != null)
            {
                this.m_AutoCBProgressChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This follows the same null-check-then-invoke pattern as AutoCBExecutingChanged, but
        /// reads its own field, so the two flags can have different handlers.
        /// </summary>
        public void AutoFocusExecutingChanged(bool A_1)
        {
            if (this.m_AutoFocusExecutingChangedDelegate != null)
            {
                this.m_AutoFocusExecutingChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The progress value goes to the handler without clamping or conversion.
        /// </summary>
        public void AutoFocusProgressChanged(int A_1)
        {
            if (this.m_AutoFocusProgressChangedDelegate != null)
            {
                this.m_AutoFocusProgressChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// Each setting has an Actual method and a Target method with separate delegates.
        /// Subscribing to one does not deliver the other.
        /// </summary>
        public void BrightnessActualValueChanged(double A_1)
        {
            if (this.m_BrightnessActualValueChangedDelegate != null)
            {
                this.m_BrightnessActualValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The double arrives at the handler unchanged, so any NaN or infinity reaches it as well.
        /// </summary>
        public void BrightnessTargetValueChanged(double A_1)
        {
            if (this.m_BrightnessTargetValueChangedDelegate != null)
            {
                this.m_BrightnessTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The enum value is passed through without validation, so an undefined numeric value of
        /// XTLibChannelState reaches the handler as-is.
        /// </summary>
        public void ChannelStateActualValueChanged(XTLibChannelState A_1)
        {
            if (this.m_ChannelStateActualValueChangedDelegate != null)
            {
                this.m_ChannelStateActualValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This is the Target counterpart of ChannelStateActualValueChanged and uses its own
        /// delegate field.
        /// </summary>
        public void ChannelStateTargetValueChanged(XTLibChannelState A_1)
        {
            if (this.m_ChannelStateTargetValueChangedDelegate != null)
            {
                this.m_ChannelStateTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// If the field holds a multicast delegate, every subscriber runs in order. If one of them
        /// throws, the ones after it do not run.
        /// </summary>
        public void ContrastActualValueChanged(double A_1)
        {
            if (this.m_ContrastActualValueChangedDelegate != null)
            {
                this.m_ContrastActualValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// With no handler assigned, the call returns without effect.
        /// </summary>
        public void ContrastTargetValueChanged(double A_1)
        {
            if (this.m_ContrastTargetValueChangedDelegate != null)
            {
                this.m_ContrastTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This notification carries no argument, so a handler that needs the new position must get
        /// it from elsewhere.
        /// </summary>
        public void DisplayPositionValueChanged()
        {
            if (this.m_DisplayPositionValueChangedDelegate != null)
            {
                this.m_DisplayPositionValueChangedDelegate();
            }
        }

        /// <summary>
        /// The handler receives the boolean exactly as passed.
        /// </summary>
        public void DisplayStateValueChanged(bool A_1)
        {
            if (this.m_DisplayStateValueChangedDelegate != null)
            {
                this.m_DisplayStateValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The enum is forwarded unchanged to the Actual handler.
        /// </summary>
        public void FilterFramesActualValueChanged(XTLibFilterFrames A_1)
        {
            if (this.m_FilterFramesActualValueChangedDelegate != null)
            {
                this.m_FilterFramesActualValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This uses the Target field, separate from FilterFramesActualValueChanged.
        /// </summary>
        public void FilterFramesTargetValueChanged(XTLibFilterFrames A_1)
        {
            if (this.m_FilterFramesTargetValueChangedDelegate != null)
            {
                this.m_FilterFramesTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The enum is forwarded unchanged when a handler is present.
        /// </summary>
        public void FilterModeActualValueChanged(XTLibFilterMode A_1)
        {
            if (this.m_FilterModeActualValueChangedDelegate != null)
            {
                this.m_FilterModeActualValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This is the Target counterpart of FilterModeActualValueChanged, with its own delegate.
        /// </summary>
        public void FilterModeTargetValueChanged(XTLibFilterMode A_1)
        {
            if (this.m_FilterModeTargetValueChangedDelegate != null)
            {
                this.m_FilterModeTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// Like DisplayPositionValueChanged, this has no parameters and acts only as a signal.
        /// </summary>
        public void VideoScopeDataValueChanged()
        {
            if (this.m_VideoScopeDataValueChangedDelegate != null)
            {
                this.m_VideoScopeDataValueChangedDelegate();
            }
        }

        /// <summary>
        /// The integer is forwarded without bounds checking.
        /// </summary>
        public void VideoScopeLineActualValueChanged(int A_1)
        {
            if (this.m_VideoScopeLineActualValueChangedDelegate != null)
            {
                this.m_VideoScopeLineActualValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This is the Target counterpart of VideoScopeLineActualValueChanged.
        /// </summary>
        public void VideoScopeLineTargetValueChanged(int A_1)
        {
            if (this.m_VideoScopeLineTargetValueChangedDelegate != null)
            {
                this.m_VideoScopeLineTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The boolean is forwarded when the Actual handler is set.
        /// </summary>
        public void VideoScopeStateActualValueChanged(bool A_1)
        {
            if (this.m_VideoScopeStateActualValueChangedDelegate != null)
            {
                this.m_VideoScopeStateActualValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// This is the last of the pass-through methods and behaves like the others, invoking its
        /// handler only when the field is not null.
        /// </summary>
        public void VideoScopeStateTargetValueChanged(bool A_1)
        {
            if (this.m_VideoScopeStateTargetValueChangedDelegate != null)
            {
                this.m_VideoScopeStateTargetValueChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// The cookie is an integer that the constructor sets to zero. This class does not use it
        /// otherwise, so any other meaning comes from code that reads or writes the field.
        /// </summary>
        public int m_dwCookie;
    }
}
