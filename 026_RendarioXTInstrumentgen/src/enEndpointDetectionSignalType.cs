namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR31458: Extracted and converted to .Net from idl file iBeamOnEdge.idl
    /// </summary>
    public enum enEndpointDetectionSignalType
    {
        /// <summary>
        /// Implicit values: intensity is 0 and specimen current is 1.
        /// </summary>
        enEndpointDetectionSignalTypeIntensity,
        enEndpointDetectionSignalTypeSpecimenCurrent
    }
}
