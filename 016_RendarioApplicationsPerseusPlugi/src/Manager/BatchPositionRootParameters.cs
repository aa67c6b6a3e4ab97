namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    /// <summary>
    /// The tomography parameters attached to the root layer group of the batch positions.
    /// </summary>
    public class BatchPositionRootParameters
    {
    }
}
