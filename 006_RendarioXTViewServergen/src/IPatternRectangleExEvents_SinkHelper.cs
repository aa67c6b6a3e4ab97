namespace Rendario.XT.ViewServer.gen
{
    using System.Runtime.InteropServices;
    using SDBPATTERNEXLIBLib;

    /// <summary>
    /// Sink for the rectangle pattern's events, on the event interface that the older generation
    /// (SDBPATTERNEXLIBLib) declares with the same Guid: the provider makes one per added handler
    /// and sets only that handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPatternRectangleExEvents_SinkHelper : IPatternRectangleExEvents
    {
        public IPatternRectangleExEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IPatternRectangleExEvents_OnApplicationChangedEventHandler m_OnApplicationChangedDelegate;
        public IPatternRectangleExEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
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

        internal IPatternRectangleExEvents_SinkHelper()
        {
        }
    }
}
