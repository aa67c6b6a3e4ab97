/*
 * Presents the _IStatEvents COM source as the OnStatsChanged .NET event, wired through
 * _IStatEvents_EventProvider.
 */
using System.Runtime.InteropServices;

namespace RawImageProcessingLib
{
    [ComEventInterface(typeof(_IStatEvents), typeof(_IStatEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IStatEvents_Event
    {
        event _IStatEvents_OnStatsChangedEventHandler OnStatsChanged;
    }
}
