namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A state of the application that a plugin asks the host to start in.
    /// </summary>
    public interface IApplicationState
    {
    }
}
