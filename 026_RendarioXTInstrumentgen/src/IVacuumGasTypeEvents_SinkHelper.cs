/*
 * Receives the callbacks of the IVacuumGasTypeEvents COM interface and forwards each one to the
 * matching public delegate field. The event provider creates one instance per added handler and
 * sets its cookie and a single delegate. On such a sink only one stub forwards anything, and the
 * other eight return without effect.
 */
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    // Implements the events and event signatures that can be returned to a client.
	
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IVacuumGasTypeEvents_SinkHelper : IVacuumGasTypeEvents
    {
        /// <summary>
        /// Each delegate field stays null unless the provider sets it; the provider's remove
        /// accessors compare against these fields to find the sink to unadvise.
        /// </summary>
        public IVacuumGasTypeEvents_OnValueChangedEventHandler m_OnValueChangedDelegate = null;
        public IVacuumGasTypeEvents_OnTargetValueChangedEventHandler m_OnTargetValueChangedDelegate = null;
        public IVacuumGasTypeEvents_OnFinishedEventHandler m_OnFinishedDelegate = null;
        public IVacuumGasTypeEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate = null;
        public IVacuumGasTypeEvents_OnAbortableChangedEventHandler m_OnAbortableChangedDelegate = null;
        public IVacuumGasTypeEvents_OnStateAllowedChangedEventHandler m_OnStateAllowedChangedDelegate = null;
        public IVacuumGasTypeEvents_OnStateDisallowedChangedEventHandler m_OnStateDisallowedChangedDelegate = null;
        public IVacuumGasTypeEvents_OnErrorEventHandler m_OnErrorDelegate = null;
        public IVacuumGasTypeEvents__OnSynchronizedChangedEventHandler m__OnSynchronizedChangedDelegate = null;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; the provider writes it right
        /// after advising and passes it back to Unadvise on removal, and it is 0 until then.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only code in this assembly can create sinks, as the event provider does.
        /// </summary>
        internal IVacuumGasTypeEvents_SinkHelper()
        {
        }
                
        // Stub functions for calling delegates.
        public void OnValueChanged(enVacuumGasType _Gas)
        {
            // A null delegate means this sink was not set up for OnValueChanged, so the callback
            // is dropped without error.
            if (m_OnValueChangedDelegate != null)
            {
                m_OnValueChangedDelegate(_Gas);
                return;
            }
        }

        public void OnTargetValueChanged(enVacuumGasType _Gas)
        {
            if (m_OnTargetValueChangedDelegate != null)
            {
                m_OnTargetValueChangedDelegate(_Gas);
                return;
            }
        }

        public void OnFinished()
        {
            if (m_OnFinishedDelegate != null)
            {
                m_OnFinishedDelegate();
                return;
            }
        }

        public void OnControllableChanged(bool _Controllable)
        {
            if (m_OnControllableChangedDelegate != null)
            {
                m_OnControllableChangedDelegate(_Controllable);
                return;
            }
        }

        public void OnAbortableChanged(bool _Abortable)
        {
            if (m_OnAbortableChangedDelegate != null)
            {
                m_OnAbortableChangedDelegate(_Abortable);
                return;
            }
        }

        /// <summary>
        /// OnStateAllowedChanged and OnStateDisallowedChanged both pass the enVacuumGasType value
        /// through unchanged.
        /// </summary>
        public void OnStateAllowedChanged(enVacuumGasType _CgsType)
        {
            if (m_OnStateAllowedChangedDelegate != null)
            {
                m_OnStateAllowedChangedDelegate(_CgsType);
                return;
            }
        }

        public void OnStateDisallowedChanged(enVacuumGasType _CgsType)
        {
            if (m_OnStateDisallowedChangedDelegate != null)
            {
                m_OnStateDisallowedChangedDelegate(_CgsType);
                return;
            }
        }

        /// <summary>
        /// The error code is forwarded as received; no mapping or check is done here.
        /// </summary>
        public void OnError(int _ErrorCode)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(_ErrorCode);
                return;
            }
        }

        public void _OnSynchronizedChanged(int SynchronizedType)
        {
            if (m__OnSynchronizedChangedDelegate != null)
            {
                m__OnSynchronizedChangedDelegate(SynchronizedType);
                return;
            }
        }
    }
}
