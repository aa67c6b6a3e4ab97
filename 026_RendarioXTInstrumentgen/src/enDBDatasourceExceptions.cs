/*
 * Holds a single named error code as a fixed negative integer.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enDBDatasourceExceptions
    {
        E_INSUFFICIENT_THROUGHPUT = -2022215679
    }
}
