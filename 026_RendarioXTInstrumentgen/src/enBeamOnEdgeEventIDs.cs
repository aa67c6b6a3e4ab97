namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR31458: EventIDs of IBeamOnEdge interface created from cdl and operation_interfaces files. 
    /// </summary>
    public enum enBeamOnEdgeEventIDs
    {
        /// <summary>
        /// These IDs start at 0 because of implicit numbering, unlike most event enums here, which
        /// start at 1.
        /// </summary>
        event_BeamOnEdge_ParameterChanged,
        event_BeamOnEdge_ScanStart,
        event_BeamOnEdge_ScanStop
    }
}
