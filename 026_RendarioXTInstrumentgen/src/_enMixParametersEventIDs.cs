namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of IMixParameters interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum _enMixParametersEventIDs
    {
        /// <summary>
        /// Six mix events numbered 1 to 6 in sequence; new events go after 6 so existing IDs keep
        /// their meaning.
        /// </summary>
        event_OnMixTypeChanged = 1,
        event_OnMixSourcesChanged = 2,
        event_OnMixSourceRatioChanged = 3,
        event_OnMixSourceColorBlackChanged = 4,
        event_OnMixSourceColorWhiteChanged = 5,
        event_OnMixSourceInvertedChanged = 6
    }
}
