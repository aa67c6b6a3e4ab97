/*
 * Handler signature for new-view-created events; the view name arrives as a BSTR.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IViewServer3Events_OnNewViewCreatedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string newViewName);
}
