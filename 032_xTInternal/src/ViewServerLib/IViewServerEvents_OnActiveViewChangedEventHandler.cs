/*
 * Handler signature for active-view-changed events; the view name arrives as a BSTR.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IViewServerEvents_OnActiveViewChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name);
}
