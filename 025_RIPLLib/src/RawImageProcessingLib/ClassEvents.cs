namespace RawImageProcessingLib
{
    /// <summary>
    /// The events StatClass raises through _IStatEvents_Event; the class lists the interface but shows
    /// none of its events.
    /// </summary>
    public partial class StatClass
    {
        public virtual extern event _IStatEvents_OnStatsChangedEventHandler OnStatsChanged;
    }
}
