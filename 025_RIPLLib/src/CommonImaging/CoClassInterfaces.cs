using System.Runtime.InteropServices;

namespace CommonImaging
{
    [ComImport]
    [Guid("1E2045A7-6792-4A71-AEDC-588FE924E842")]
    [CoClass(typeof(LUTClass))]
    public interface LUT : ILUT
    {
    }

    [ComImport]
    [Guid("F5694B81-7899-4A53-B7B6-55ADE858D7D7")]
    [CoClass(typeof(ProfileClass))]
    public interface Profile : IProfile
    {
    }

    [ComImport]
    [Guid("AD580620-B95C-473F-8BBC-450D00905893")]
    [CoClass(typeof(ResolutionsClass))]
    public interface Resolutions : IResolutions
    {
    }
}
