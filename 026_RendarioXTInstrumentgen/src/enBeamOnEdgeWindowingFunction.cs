namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR31458: Extracted and converted to .Net from idl file iBeamOnEdge.idl
    /// </summary>
    public enum enBeamOnEdgeWindowingFunction
    {
        /// <summary>
        /// Implicit values: None is 0 and Hanning is 1.
        /// </summary>
        enBeamOnEdgeWindowingFunction_None,
        enBeamOnEdgeWindowingFunction_Hanning
    }
}
