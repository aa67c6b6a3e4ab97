namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of ColorSemContext interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum enColorSemContextEvents
    {
        /// <summary>
        /// Engine replacement and context invalidation are numbered 1 and 2.
        /// </summary>
        event_ColorSemContext_EngineReplaced = 1,
        event_ColorSemContext_ContextInvalidated = 2
    }
}
