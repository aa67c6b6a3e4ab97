/*
 * Makes new SrvPatternDescription() create a SrvPatternDescriptionClass, returned typed as this
 * interface.
 */
using System.Runtime.InteropServices;

namespace SrvPatternDescriptionLib
{
    [ComImport]
    [Guid("52EF8D8A-89B5-4492-941D-2F6190018CE0")]
    [CoClass(typeof(SrvPatternDescriptionClass))]
    public interface SrvPatternDescription : ISrvPatternDescription
    {
    }
}
