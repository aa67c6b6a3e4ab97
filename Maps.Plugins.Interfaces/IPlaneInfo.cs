namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Label and depth of one z plane of a tile layer.
    /// </summary>
    public interface IPlaneInfo
    {
    }
}
