/*
 * Declares three empty IDispatch-based source interfaces. The event interfaces name them in
 * ComEventInterface, and having no methods, they define no callbacks.
 */
using System.Runtime.InteropServices;

namespace XTLIBLib
{
    [ComImport]
    [Guid("F0EDEED3-C9F7-11D4-A63C-00B0D03B7B0E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVideoControlEvents
    {
    }

    [ComImport]
    [Guid("4A538352-9475-11D4-A5F8-00B0D03B7B0E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDetectorGroupEvents
    {
    }

    [ComImport]
    [Guid("8B50627F-8A1D-11D4-A5EE-00B0D03B7B0E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMicroscopeControlEvents
    {
    }
}
