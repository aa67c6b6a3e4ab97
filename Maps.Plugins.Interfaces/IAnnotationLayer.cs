namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A visible layer that marks a site or area on the stage.
    /// </summary>
    public interface IAnnotationLayer : IVisibleLayer
    {
    }
}
