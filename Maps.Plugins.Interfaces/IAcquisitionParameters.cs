namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A plugin's acquisition parameters of one tile layer or template; only the owning plugin
    /// knows their content.
    /// </summary>
    public interface IAcquisitionParameters
    {
    }
}
