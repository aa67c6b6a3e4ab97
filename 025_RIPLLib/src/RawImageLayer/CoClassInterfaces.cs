/*
 * Lets new RawImageExport() create RawImageExportClass, typed through IRawImageExport2.
 */
using System.Runtime.InteropServices;

namespace RawImageLayer
{
    [ComImport]
    [Guid("3630B66B-401A-43B5-BDBD-F57C0B0873F6")]
    [CoClass(typeof(RawImageExportClass))]
    public interface RawImageExport : IRawImageExport2
    {
    }
}
