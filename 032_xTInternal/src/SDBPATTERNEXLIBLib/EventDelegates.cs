/*
 * Declares the group's event handler signatures: an error arrives as an int marshaled as an
 * HRESULT, and an application change arrives as an IDispatch object.
 */
using System.Runtime.InteropServices;

namespace SDBPATTERNEXLIBLib
{
    [ComVisible(false)]
    public delegate void IPatternGroupExEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternGroupExEvents_OnApplicationChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pApplication);
}
