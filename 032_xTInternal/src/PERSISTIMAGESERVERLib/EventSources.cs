/*
 * Imports the persist image dispatch source interface, which declares no callbacks.
 */
using System.Runtime.InteropServices;

namespace PERSISTIMAGESERVERLib
{
    [ComImport]
    [Guid("E06C952B-7E58-4D46-9326-6945A5CBB9F5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPersistImageEvents
    {
    }
}
