/*
 * Immediate start is 0, so an unset value selects it.
 */
namespace xTInternal
{
    public enum enDataSourceStartType : int
    {
        enDataSourceImmediateStart = 0,
        enDataSourceTargetStart = 1
    }
}
