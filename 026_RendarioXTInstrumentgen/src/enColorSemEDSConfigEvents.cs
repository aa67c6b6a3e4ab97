namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for interface IColorSemEDSConfig
    /// </summary>
    public enum enColorSemEDSConfigEvents
    {
        /// <summary>
        /// The ID is 801, in a different range from the other ColorSem event enums, so the numbers
        /// do not collide.
        /// </summary>
        event_QuantificationConfigChanged = 801,
    }
}
