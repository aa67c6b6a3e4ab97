namespace DatabarConfigLib
{
    /// <summary>
    /// The events ConfiguratorClass raises through IConfiguratorEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ConfiguratorClass
    {
        public virtual extern event IConfiguratorEvents_OnConfigurationChangedEventHandler OnConfigurationChanged;
    }

    /// <summary>
    /// The events UserMementoClass raises through IUserMementoEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class UserMementoClass
    {
        public virtual extern event IUserMementoEvents_OnUserMementoChangedEventHandler OnUserMementoChanged;
    }
}
