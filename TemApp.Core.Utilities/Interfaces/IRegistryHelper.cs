namespace TemApp.Core.Utilities.Interfaces
{
    /// <summary>Access to the local machine's registry, so that it can be replaced in tests.</summary>
    public interface IRegistryHelper
    {
    }

    /// <inheritdoc cref="IRegistryHelper"/>
    public class RegistryHelper : IRegistryHelper
    {
    }
}
