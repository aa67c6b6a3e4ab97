/*
 * Handler signature for view-created events; the view's name arrives as a BSTR.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IViewServerEvents_OnViewCreatedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name);
}
