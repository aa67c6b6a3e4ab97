/*
 * Lets new CoImgProc() create a CoImgProcClass, used through IRegistration.
 */
using System.Runtime.InteropServices;

namespace ImgProcLib
{
    [ComImport]
    [Guid("8F47E4C5-9DEF-47D4-BF92-3D6000E114D2")]
    [CoClass(typeof(CoImgProcClass))]
    public interface CoImgProc : IRegistration
    {
    }
}
