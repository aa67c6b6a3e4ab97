/*
 * Six directives 0 to 5 with INVALID = 0, so an unset directive reads as invalid.
 */
namespace xTInternal
{
    public enum enRendarioGISArbDirective : int
    {
        GIS_ARB_DIRECTIVE_INVALID = 0,
        GIS_ARB_DIRECTIVE_SET_HANDLE = 1,
        GIS_ARB_DIRECTIVE_GET_NEEDLE = 2,
        GIS_ARB_DIRECTIVE_GET_VALVE = 3,
        GIS_ARB_DIRECTIVE_SET_NEEDLE = 4,
        GIS_ARB_DIRECTIVE_SET_VALVE = 5
    }
}
