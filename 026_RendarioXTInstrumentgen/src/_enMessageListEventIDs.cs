namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR28695, CR20411: To satisfy “Capture and display fault events” requirement.
    /// Extracted and conveted to .Net from idl file List.idl 
    /// </summary>
    public enum _enMessageListEventIDs
    {
        /// <summary>
        /// Added, retracted and emptied are separate IDs; an emptied list raises its own event, not
        /// one retraction per entry.
        /// </summary>
        event_OnMessageListEntryAdded = 1,
        event_OnMessageListEntryRetracted = 2,
        event_OnMessageListEmptied = 3
    }
}
