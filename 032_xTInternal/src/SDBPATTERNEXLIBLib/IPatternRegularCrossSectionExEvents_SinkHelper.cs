using System.Runtime.InteropServices;

namespace SDBPATTERNEXLIBLib
{
    /// <summary>
    /// Sink for the regular cross-section pattern's events: the provider makes one per added handler
    /// and sets only that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPatternRegularCrossSectionExEvents_SinkHelper : IPatternRegularCrossSectionExEvents
    {
        public IPatternRegularCrossSectionExEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IPatternRegularCrossSectionExEvents_OnApplicationChangedEventHandler m_OnApplicationChangedDelegate;
        public IPatternRegularCrossSectionExEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        public int m_dwCookie;

        public void OnError(int Error)
        {
            if (this.m_OnErrorDelegate == null)
                return;
            this.m_OnErrorDelegate(Error);
        }

        public void OnApplicationChanged(object pApplication)
        {
            if (this.m_OnApplicationChangedDelegate == null)
                return;
            this.m_OnApplicationChangedDelegate(pApplication);
        }

        public void OnStateChanged(xTInstrument.enPatternState State)
        {
            if (this.m_OnStateChangedDelegate == null)
                return;
            this.m_OnStateChangedDelegate(State);
        }

        internal IPatternRegularCrossSectionExEvents_SinkHelper()
        {
        }
    }
}
