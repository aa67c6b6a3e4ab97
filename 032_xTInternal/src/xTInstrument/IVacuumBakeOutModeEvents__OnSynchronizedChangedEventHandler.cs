/*
 * Handler for _OnSynchronizedChanged; the value is an int, not bool.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumBakeOutModeEvents__OnSynchronizedChangedEventHandler([In] int Value);
}
