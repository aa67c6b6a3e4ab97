/*
 * Handler signature for the views collection's removed event; Name arrives as a BSTR.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IViewsEvents_OnViewRemovedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name);
}
