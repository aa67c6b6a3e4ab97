namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR31279: Replace CtxCrFibErrorsAndWarnings Soft-Connector.
    /// EventIDs of IFibHVModule interface created from cdl and operation_interfaces files.
    /// </summary>
    public enum enFibHVModuleEventIDs
    {
        /// <summary>
        /// IDs start at 0 for sense, enable and point changes.
        /// </summary>
        event_HVModule_VSenseChanged = 0,
        event_HVModule_ISenseChanged = 1,
        event_HVModule_EnabledChanged = 2,
        event_HVModule_PointChanged = 3,
    }
}
