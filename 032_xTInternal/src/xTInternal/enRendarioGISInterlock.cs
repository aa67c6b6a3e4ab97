/*
 * FAIL is 0, so an unset interlock value reads as FAIL.
 */
namespace xTInternal
{
    public enum enRendarioGISInterlock : int
    {
        GIS_INTERLOCK_FAIL = 0,
        GIS_INTERLOCK_OK = 1
    }
}
