/*
 * Lets C# write new RendarioLangSvrLanguages() or new StringFormatter(): CoClass picks the COM
 * class created, typed as the interface.
 */
using System.Runtime.InteropServices;

namespace SelriRia
{
    [ComImport]
    [Guid("E982186E-6B88-4851-BD04-DB20EFD3AE42")]
    [CoClass(typeof(RendarioLangSvrLanguagesClass))]
    public interface RendarioLangSvrLanguages : IRendarioLangSvrLanguages
    {
    }

    [ComImport]
    [Guid("8AD00921-E165-4CB7-BF3B-561E0C3EAA53")]
    [CoClass(typeof(StringFormatterClass))]
    public interface StringFormatter : IStringFormatter
    {
    }
}
