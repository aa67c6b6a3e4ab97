namespace Rendario.Common.gen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A two-dimensional transformation matrix of the instrument's COM servers. Declared with no
    /// members: the instrument model (IScan.GetScanRange) only names the type; its members come with
    /// the rest of this type library.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformationMatrix2D
    {
    }
}
