namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// This defines unique numeric identifiers for the beam normalization parameters.
    /// Each parameter can have an individual normalization current value e.g. objective lens current.
    /// Therefore each parameter is connected to exactly one sem device (e.g. the objective lens device)
    /// </summary>
    public enum enNormalizationID   
    {
        /// <summary>
        /// Ids start at 1 and rise implicitly to 8 for All.
        /// </summary>
        enObjectiveLensNormalization = 1,
        enWorkingDistanceNormalization,
        enC2LensNormalization,
        enHighVoltageNormalization,
        enSpotNormalization,  
        enLensModeNormalization,
        enCrossOverNormalization,
        /// <summary>
        /// All is 8, one value among the others and not an OR of the individual ids.
        /// </summary>
        enAllNormalization  
    }
}
