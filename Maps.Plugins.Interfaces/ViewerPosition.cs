namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A position in the viewer, in its pixels.
    /// </summary>
    public struct ViewerPosition
    {
    }
}
