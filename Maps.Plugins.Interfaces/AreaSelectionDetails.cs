namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// The area a user selected in the viewer.
    /// </summary>
    public class AreaSelectionDetails
    {
    }
}
