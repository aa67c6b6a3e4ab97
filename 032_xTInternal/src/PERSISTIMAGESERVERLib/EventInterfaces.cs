/*
 * Event view of the persist image source; it declares no events, so no handler can be added
 * through it.
 */
using System.Runtime.InteropServices;

namespace PERSISTIMAGESERVERLib
{
    [ComEventInterface(typeof(_IPersistImageEvents), typeof(_IPersistImageEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPersistImageEvents_Event
    {
    }
}
