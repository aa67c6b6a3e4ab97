/*
 * Forwards the four IRetractableDetectorEvents callbacks from a COM source to .NET delegates,
 * passing each argument through unchanged. A callback whose delegate field is null returns without
 * doing anything. m_dwCookie holds the connection cookie for whoever advised this helper.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Because it has no class interface, COM reaches the object only through
    /// IRetractableDetectorEvents, and the type is hidden from type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRetractableDetectorEvents_SinkHelper :
        IRetractableDetectorEvents
    {
        // Storage for our delegates for this instance

        public int m_dwCookie;
        public IRetractableDetectorEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        public IRetractableDetectorEvents_OnInsertAllowedChangedEventHandler m_OnInsertAllowedChangedDelegate;
        public IRetractableDetectorEvents_OnRetractAllowedChangedEventHandler m_OnRetractAllowedChangedDelegate;
        public IRetractableDetectorEvents_OnConnectedChangedEventHandler m_OnConnectedChangedDelegate;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates helpers; each helper
        /// starts with cookie 0 and all four delegates null.
        /// </summary>
        internal IRetractableDetectorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnStateChangedDelegate = null;
            m_OnInsertAllowedChangedDelegate = null;
            m_OnRetractAllowedChangedDelegate = null;
            m_OnConnectedChangedDelegate = null;
        }

        /// <summary>
        /// The state value reaches the handler exactly as the source sent it, with no check or
        /// mapping.
        /// </summary>
        public void OnStateChanged(RetractableDeviceState state)
        {
            if (m_OnStateChangedDelegate!=null)
            {
                // dispatch the event to the user
                m_OnStateChangedDelegate(state);
                return;
            }
        }

        public void OnInsertAllowedChanged(bool value)
        {
            if (m_OnInsertAllowedChangedDelegate!=null)
            {
                // dispatch the event to the user
                m_OnInsertAllowedChangedDelegate(value);
                return;
            }
        }

        public void OnRetractAllowedChanged(bool value)
        {
            if (m_OnRetractAllowedChangedDelegate!=null)
            {
                // dispatch the event to the user
                m_OnRetractAllowedChangedDelegate(value);
                return;
            }
        }

        /// <summary>
        /// The argument here is an enDetectorType rather than a bool like the two callbacks above,
        /// and it is handed straight to the handler.
        /// </summary>
        public void OnConnectedChanged(enDetectorType value)
        {
            if (m_OnConnectedChangedDelegate!=null)
            {
                // dispatch the event to the user
                m_OnConnectedChangedDelegate(value);
                return;
            }
        }
    }
}
