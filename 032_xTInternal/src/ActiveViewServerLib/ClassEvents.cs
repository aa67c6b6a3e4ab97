namespace ActiveViewServerLib
{
    /// <summary>
    /// The events ActiveBeamClass raises through IActiveBeamEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class ActiveBeamClass
    {
        public virtual extern event IActiveBeamEvents_OnActiveBeamChangedEventHandler OnActiveBeamChanged;
    }
}
