/*
 * Contamination types with explicit values and a fixed GUID. NoContamination is 2, not 0, so the
 * default value is Oil.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Contamination type.
    /// </summary>
    [GuidAttribute("F5063428-D3CC-4720-BE58-CC48AD392907")]
    public enum enQuantContaminationTypes
    {
        enQuantContaminationTypes_Oil = 0,
        enQuantContaminationTypes_Water = 1,
        enQuantContaminationTypes_NoContamination = 2
    }
}
