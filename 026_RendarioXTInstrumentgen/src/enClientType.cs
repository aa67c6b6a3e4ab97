/*
 * Client roles are numbered 1 to 5. The value 0, the enum default, has no name.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enClientType
    {
        enClientTypeUser = 1,
        enClientTypeSupervisor = 2,
        enClientTypeService = 3,
        enClientTypeFactory = 4,
        enClientTypeApplication = 5
    }
}
