namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Possible SFRI Objective lens types for getAvailableLensTypes/currentObjectiveLens methods.
    /// <summary>
    public enum enPoleTip
    {
        /// <summary>
        /// Bit values with NONE as 0; the two lens types can be ORed.
        /// </summary>
        LM_NONE  = 0x0,
        LM_ABS_CBS = 0x0001,
        LM_GAD = 0x0002
    }
}
