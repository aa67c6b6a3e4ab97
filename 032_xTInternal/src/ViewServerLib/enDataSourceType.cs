/*
 * Data source kinds for CreateDatasource; their implicit values are 0 and 1, in declaration order.
 */
namespace ViewServerLib
{
    public enum enDataSourceType
    {
        enDataSourceTypeDualBeam,
        enDataSourceTypePatterning
    }
}
