/*
 * Event views of the configurator and user memento sources; each handler add or remove goes to the
 * provider named in the attribute.
 */
using System.Runtime.InteropServices;

namespace DatabarConfigLib
{
    /// <summary>
    /// Hidden and not visible to COM, so only managed callers use it.
    /// </summary>
    [ComEventInterface(typeof(IConfiguratorEvents), typeof(IConfiguratorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IConfiguratorEvents_Event
    {
        event IConfiguratorEvents_OnConfigurationChangedEventHandler OnConfigurationChanged;
    }

    [ComEventInterface(typeof(IUserMementoEvents), typeof(IUserMementoEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IUserMementoEvents_Event
    {
        event IUserMementoEvents_OnUserMementoChangedEventHandler OnUserMementoChanged;
    }
}
