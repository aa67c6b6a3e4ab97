namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// CR28695: To satisfy “Capture and display fault events” requirement.
    /// Enum definition of the severity that can be messages added to the machine accounting reports.
    /// </summary>
    public enum enAccountingReportSeverity
    {
        /// <summary>
        /// Values are implicit from 0 and rise with severity: Info 0, Warning 1, Error 2. Inserting
        /// a member would shift the ones after it.
        /// </summary>
        enAccountingReportSeverity_Info,
        enAccountingReportSeverity_Warning,
        enAccountingReportSeverity_Error
    }
}
