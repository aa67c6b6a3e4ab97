/*
 * Makes new xTPrivateDataParser() create xTPrivateDataParserClass and return it typed as this
 * interface.
 */
using System.Runtime.InteropServices;

namespace XTPRIVATEDATAPARSERLib
{
    [ComImport]
    [Guid("8B561E73-5F20-4F90-B4D6-40C90579F33C")]
    [CoClass(typeof(xTPrivateDataParserClass))]
    public interface xTPrivateDataParser : global::XTPRIVATEDATAPARSERLib.IxTPrivateDataParser
    {
    }
}
