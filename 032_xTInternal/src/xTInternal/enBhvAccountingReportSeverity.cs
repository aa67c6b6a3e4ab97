/*
 * Three severities, Info 0 through Error 2; an unset value reads as Info.
 */
namespace xTInternal
{
    public enum enBhvAccountingReportSeverity : int
    {
        enBhvAccountingReportSeverity_Info = 0,
        enBhvAccountingReportSeverity_Warning = 1,
        enBhvAccountingReportSeverity_Error = 2
    }
}
