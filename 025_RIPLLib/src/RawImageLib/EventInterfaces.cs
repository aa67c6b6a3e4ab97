/*
 * Maps the _IRawImageEvents COM source onto the OnImageUpdate .NET event, with subscriptions
 * handled by _IRawImageEvents_EventProvider.
 */
using System.Runtime.InteropServices;

namespace RawImageLib
{
    [ComEventInterface(typeof(_IRawImageEvents), typeof(_IRawImageEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IRawImageEvents_Event
    {
        event _IRawImageEvents_OnImageUpdateEventHandler OnImageUpdate;
    }
}
