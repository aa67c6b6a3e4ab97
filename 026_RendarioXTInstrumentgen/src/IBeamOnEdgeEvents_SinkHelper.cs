/*
 * Receives three parameterless beam-on-edge callbacks from a COM source and passes each one to its
 * delegate field only when that field is set. A sink with one slot filled therefore ignores the
 * other two callbacks.
 */
using System.Runtime.InteropServices;
using Rendario.XT.Instrument.gen;


namespace Rendario.XT.Instrument.gen
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBeamOnEdgeEvents_SinkHelper : IBeamOnEdgeEvents
    {
        public IBeamOnEdgeEvents_OnBeamOnEdgeParameterChangedEventHandler m_OnBeamOnEdgeParameterChangedDelegate;
        public void OnBeamOnEdgeParameterChanged()
        {
            if (m_OnBeamOnEdgeParameterChangedDelegate != null)
            {
                m_OnBeamOnEdgeParameterChangedDelegate();
            }
        }
        public IBeamOnEdgeEvents_OnBeamOnEdgeScanStartEventHandler m_OnBeamOnEdgeScanStartDelegate;
        public void OnBeamOnEdgeScanStart()
        {
            if (m_OnBeamOnEdgeScanStartDelegate != null)
            {
                m_OnBeamOnEdgeScanStartDelegate();
            }
        }
        public IBeamOnEdgeEvents_OnBeamOnEdgeScanStopEventHandler m_OnBeamOnEdgeScanStopDelegate;
        public void OnBeamOnEdgeScanStop()
        {
            if (m_OnBeamOnEdgeScanStopDelegate != null)
            {
                m_OnBeamOnEdgeScanStopDelegate();
            }
        }
        /// <summary>
        /// Cookie for this sink's connection, zero until assigned; it identifies the sink when it
        /// is detached from the source.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every delegate slot starts null, so a fresh sink ignores all callbacks until a delegate
        /// is assigned.
        /// </summary>
        internal IBeamOnEdgeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnBeamOnEdgeParameterChangedDelegate = null;
            m_OnBeamOnEdgeScanStartDelegate = null;
            m_OnBeamOnEdgeScanStopDelegate = null;
        }
    }
}
