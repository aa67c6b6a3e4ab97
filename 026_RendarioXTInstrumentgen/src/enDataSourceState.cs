/*
 * Data source states: unknown is 0 and the default, idle is 1 and acquiring is 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enDataSourceState
    {
        enDataSourceStateUnknown = 0,
        enDataSourceStateIdle = 1,
        enDataSourceStateAcquiring = 2
    }
}
