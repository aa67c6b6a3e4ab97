namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Addition enums needed for interface IColorSemElementMapColoringMode
    /// </summary>
    public enum enElementMapColoringModeEvents
    {
        /// <summary>
        /// The single ID is 401.
        /// </summary>
        event_ElementMapColoringSettingsChanged = 401,
    }
}
