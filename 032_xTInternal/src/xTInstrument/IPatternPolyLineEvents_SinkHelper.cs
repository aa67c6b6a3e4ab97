using System.Runtime.InteropServices;

namespace xTInstrument
{
    /// <summary>
    /// Sink for the polyline pattern's events: the provider makes one per added handler and sets only
    /// that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPatternPolyLineEvents_SinkHelper : IPatternPolyLineEvents
    {
        public IPatternPolyLineEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IPatternPolyLineEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        public int m_dwCookie;

        public void OnError(int Error)
        {
            if (this.m_OnErrorDelegate == null)
                return;
            this.m_OnErrorDelegate(Error);
        }

        public void OnStateChanged(enPatternState State)
        {
            if (this.m_OnStateChangedDelegate == null)
                return;
            this.m_OnStateChangedDelegate(State);
        }

        internal IPatternPolyLineEvents_SinkHelper()
        {
        }
    }
}
