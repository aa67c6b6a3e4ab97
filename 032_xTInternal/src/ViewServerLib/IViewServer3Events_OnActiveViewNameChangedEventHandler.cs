/*
 * Handler signature for active-view-name-changed events; the name arrives as a BSTR.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IViewServer3Events_OnActiveViewNameChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ActiveViewName);
}
