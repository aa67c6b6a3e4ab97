namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A plugin's handling of the annotation layers it owns.
    /// </summary>
    public interface IAnnotationManager
    {
        string DisplayName { get; }

        string AnnotationDefaultName { get; }

        bool CanServe(IAnnotationLayer layer);

        /// <summary>
        /// False when the plugin does not take the new layer.
        /// </summary>
        bool OnCreateNewAnnotationLayer(IAnnotationLayer layer);
    }
}
