/*
 * Error is 0 and Ok is 1, so the default reads as Error.
 */
namespace xTInternal
{
    public enum enBhvOpticsHwdErrorStatus : int
    {
        enBhvOpticsHwdErrorStatus_Error = 0,
        enBhvOpticsHwdErrorStatus_Ok = 1
    }
}
