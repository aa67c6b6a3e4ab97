/*
 * Declares .NET event interfaces for three COM source interfaces. Each ComEventInterface attribute
 * names a source interface and the provider class that turns += and -= on its event into
 * connection-point subscriptions. FHidden and ComVisible(false) keep these interfaces out of what
 * COM clients see.
 */
using System.Runtime.InteropServices;

namespace ActiveViewServerLib
{
    [ComEventInterface(typeof(IActiveBeamEvents), typeof(IActiveBeamEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActiveBeamEvents_Event
    {
        event IActiveBeamEvents_OnActiveBeamChangedEventHandler OnActiveBeamChanged;
    }

    [ComEventInterface(typeof(IActiveDataSourceEvents), typeof(IActiveDataSourceEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActiveDataSourceEvents_Event
    {
        event IActiveDataSourceEvents_OnActiveDataSourceChangedEventHandler OnActiveDataSourceChanged;
    }

    [ComEventInterface(typeof(IActiveViewServerEvents), typeof(IActiveViewServerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IActiveViewServerEvents_Event
    {
        event IActiveViewServerEvents_OnActiveViewChangedEventHandler OnActiveViewChanged;
    }
}
