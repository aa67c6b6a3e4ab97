/*
 * Lets managed code write new BhvPatternParameters() to create a BhvPatternParametersClass and
 * reach its methods and events.
 */
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("F997D07E-3F55-46F4-A0C1-94DBA7B203C6")]
    [CoClass(typeof(BhvPatternParametersClass))]
    public interface BhvPatternParameters : IBhvPatternParameters, IBhvPatternParametersEvents_Event
    {
    }
}
