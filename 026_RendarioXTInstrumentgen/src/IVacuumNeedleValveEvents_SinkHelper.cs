/*
 * Receives the IVacuumNeedleValveEvents callbacks and forwards state, value and color changes to
 * whichever of the three delegate fields is set, ignoring any callback whose delegate is null.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
	// Implements the events and event signatures that can be returned to a client.
	
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IVacuumNeedleValveEvents_SinkHelper : IVacuumNeedleValveEvents
    {
        public IVacuumNeedleValveEvents_OnStateChangedEventHandler m_OnStateChangedDelegate = null;
        public IVacuumNeedleValveEvents_OnValueChangedEventHandler m_OnValueChangedDelegate = null;
        public IVacuumNeedleValveEvents_OnColorChangedEventHandler m_OnColorChangedDelegate = null;
        /// <summary>
        /// Connection cookie from Advise, kept so the sink's owner can unadvise it; 0 until
        /// assigned.
        /// </summary>
        public int m_dwCookie = 0;

        internal IVacuumNeedleValveEvents_SinkHelper()
        {
        }
        

        // Stub functions for calling delegates.
        public void OnStateChanged(VacuumNeedleValveState _state)
        {
            // Nothing is forwarded while the delegate is null, so a stub for an event with no
            // handler does nothing.
            if (m_OnStateChangedDelegate != null)
            {
                m_OnStateChangedDelegate(_state);
                return;
            }
        }
        
        public void OnValueChanged(double _value)
        {
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(_value);
                return;
            }
        }
        
        public void OnColorChanged(VacuumDeviceColor _color)
        {
            if (m_OnColorChangedDelegate != null)
            {
                m_OnColorChangedDelegate(_color);
                return;
            }
        }
        
    }
}
