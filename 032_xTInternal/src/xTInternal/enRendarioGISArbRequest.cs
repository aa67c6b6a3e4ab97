/*
 * Codes 1 to 14 with no zero; after FAILED = 1, names sharing a stem sit together, e.g. ACQUIRE 2
 * and ACQUIRED 3, or GET_STATUS 11 followed by the STATUS_ codes 12 to 14.
 */
namespace xTInternal
{
    public enum enRendarioGISArbRequest : int
    {
        GIS_ARB_REQUEST_FAILED = 1,
        GIS_ARB_REQUEST_ACQUIRE = 2,
        GIS_ARB_REQUEST_ACQUIRED = 3,
        GIS_ARB_REQUEST_RELEASE = 4,
        GIS_ARB_REQUEST_RELEASED = 5,
        GIS_ARB_REQUEST_QUERY_ONLY = 6,
        GIS_ARB_REQUEST_QUERY_YES = 7,
        GIS_ARB_REQUEST_QUERY_NO = 8,
        GIS_ARB_REQUEST_NOTIFY_ACTIVE = 9,
        GIS_ARB_REQUEST_NOTIFY_PASSIVE = 10,
        GIS_ARB_REQUEST_GET_STATUS = 11,
        GIS_ARB_REQUEST_STATUS_OFFLINE = 12,
        GIS_ARB_REQUEST_STATUS_ACTIVE = 13,
        GIS_ARB_REQUEST_STATUS_PASSIVE = 14
    }
}
