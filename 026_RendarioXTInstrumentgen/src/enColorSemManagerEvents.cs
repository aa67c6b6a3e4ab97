namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of IColorSemManager interface created from CDL and operation_interfaces. 
    /// </summary>
    public enum enColorSemManagerEvents
    {
        /// <summary>
        /// Active context and active engine changes are numbered 1 and 2.
        /// </summary>
        event_ColorSemManager_ActiveContextChanged = 1,
        event_ColorSemManager_ActiveEnginesChanged = 2
    }
}
