/*
 * Three port states 0 to 2; OFFLINE is the default value.
 */
namespace xTInternal
{
    public enum enRendarioGISPortState : int
    {
        GIS_OFFLINE = 0,
        GIS_DISABLED = 1,
        GIS_ENABLED = 2
    }
}
