/*
 * Handler signature for view-removed events; newViewName arrives as a BSTR string.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IViewServer3Events_OnViewRemovedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string newViewName);
}
