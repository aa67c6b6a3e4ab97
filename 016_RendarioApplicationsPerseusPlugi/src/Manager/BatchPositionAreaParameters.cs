namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    /// <summary>
    /// The tomography parameters attached to the annotation layer of one area of a batch position.
    /// </summary>
    public class BatchPositionAreaParameters
    {
    }
}
