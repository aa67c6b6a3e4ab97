/*
 * With the CoClass attribute, new ActiveBeam() creates an ActiveBeamClass.
 */
using System.Runtime.InteropServices;

namespace ActiveViewServerLib
{
    [ComImport]
    [Guid("58CCF2B1-0B62-4F90-9DA1-3E0FA44D6F03")]
    [CoClass(typeof(ActiveBeamClass))]
    public interface ActiveBeam : IActiveBeam, IActiveBeamEvents_Event
    {
    }
}
