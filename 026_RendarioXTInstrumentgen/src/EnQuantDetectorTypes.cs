/*
 * Detector types with explicit values 0 to 2 and a fixed GUID; plain silicon is 0 and so the
 * default.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Detector type.
    /// <summary>
    [GuidAttribute("2429F0A0-5237-4DC0-9020-78912F60E070")]
    public enum enQuantDetectorTypes
    {
        enQuantDetectorTypes_Silicon = 0,
        enQuantDetectorTypes_Germanium = 1,
        enQuantDetectorTypes_SiliconDrift = 2
    }
}
