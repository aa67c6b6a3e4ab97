namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// The field of view of a microscope on the stage.
    /// </summary>
    public interface IFovRectangle
    {
    }
}
