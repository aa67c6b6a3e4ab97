namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// EventIDs of ICanistaFibGunControl interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum enFibGunControlEventIDs
    {
        /// <summary>
        /// These event IDs start at 0, not 1.
        /// </summary>
        event_FibGunControl_StateChanged = 0,
        event_FibGunControl_MaintainWindowStatusChanged = 1,
        event_FibGunControl_ErrorChanged = 2
    }
}
