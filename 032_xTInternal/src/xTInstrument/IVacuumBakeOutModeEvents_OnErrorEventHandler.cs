/*
 * Handler for OnError; the int keeps its HRESULT marshaling attribute.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumBakeOutModeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);
}
