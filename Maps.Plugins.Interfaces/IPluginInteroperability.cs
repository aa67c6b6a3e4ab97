namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Marks a plugin service that other plugins may find through the service locator and use.
    /// </summary>
    public interface IPluginInteroperability : IPluginDescriptor
    {
    }
}
