namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of IColorSemEngineSelector interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum enColorSemEngineSelectorEvents
    {
        /// <summary>
        /// Detach is 1 and attach is 2; a replacement may raise both.
        /// </summary>
        event_ColorSemEngineSelector_EngineDetached = 1,
        event_ColorSemEngineSelector_EngineAttached = 2
    }
}
