/*
 * Contact types with explicit values 0 to 4 and a fixed GUID for COM interop. The two SDD entries,
 * 3 and 4, follow the three metal contacts.
 */
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Contact type.
    /// <summary>
    [GuidAttribute("FD2BBC69-5BD2-4C35-9AA3-9E3853A2024F")]
    public enum enQuantContactTypes
    {
        enQuantContactTypes_GoldContact = 0,
        enQuantContactTypes_AluminiumContact = 1,
        enQuantContactTypes_NickelContact = 2,
        enQuantContactTypes_SDDSTND = 3,
        enQuantContactTypes_SDDLELMT = 4
    }
}
