/*
 * Handler for _OnSynchronizedChanged; its value is an int, not bool.
 */
namespace xTInstrument
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IVacuumEBVRequestStateControlEvents__OnSynchronizedChangedEventHandler([In] int Value);
}
