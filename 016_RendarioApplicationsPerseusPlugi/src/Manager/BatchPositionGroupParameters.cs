namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    /// <summary>
    /// The tomography parameters attached to the layer group of one batch position.
    /// </summary>
    public class BatchPositionGroupParameters
    {
    }
}
