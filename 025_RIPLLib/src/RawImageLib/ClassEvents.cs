namespace RawImageLib
{
    /// <summary>
    /// The events RawImageEventsReflectorClass raises through _IRawImageEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class RawImageEventsReflectorClass
    {
        public virtual extern event _IRawImageEvents_OnImageUpdateEventHandler OnImageUpdate;
    }
}
