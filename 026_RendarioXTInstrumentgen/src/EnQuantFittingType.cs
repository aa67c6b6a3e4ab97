/*
 * Fitting types with a fixed GUID. After Unknown at 0, odd values are filter fits and even values
 * are Gauss fits, with the fits using standards at 3 and 4.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Fitting type.
    /// </summary>
    [GuidAttribute("48199741-A643-434D-A52D-F4052BC4B5FA")]
    public enum enQuantFittingType
    {
        enQuantFittingType_Unknown = 0,
        enQuantFittingType_FilterWOStandards = 1,
        enQuantFittingType_GaussWOStandards = 2,
        enQuantFittingType_FilterWithStandards = 3,
        enQuantFittingType_GaussWithStandards = 4
    }
}
