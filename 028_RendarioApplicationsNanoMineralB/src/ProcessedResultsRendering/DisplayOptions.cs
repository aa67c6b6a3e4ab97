namespace Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering
{
    /// <summary>
    /// How processed results are to be drawn.
    /// </summary>
    public class DisplayOptions
    {
    }
}
