namespace Rendario.Imaging.gen.Scanning
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A scan pattern of the imaging COM servers. Declared with no members: the instrument model
    /// (IScan.GetFrameTime) only names the type; its members come with the rest of this type
    /// library.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPattern
    {
    }
}
