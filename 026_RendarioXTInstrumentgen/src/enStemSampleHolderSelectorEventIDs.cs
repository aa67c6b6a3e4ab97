namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Defines the events of the Stem Sample Holder Selector Interface
    /// </summary>
    public enum enStemSampleHolderSelectorEventIDs
    {
        /// <summary>
        /// Only member, value 0.
        /// </summary>
        event_StemSampleHolderSelector_HolderChanged = 0
    }
}
