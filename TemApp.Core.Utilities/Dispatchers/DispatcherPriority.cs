namespace TemApp.Core.Utilities.Dispatchers
{
    /// <summary>The order in which a dispatcher runs queued work: higher first.</summary>
    public enum DispatcherPriority
    {
        Background,
        Normal,
        High
    }
}
