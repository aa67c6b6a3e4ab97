namespace TemApp.Core.Utilities.Interfaces
{
    /// <summary>A disposable of the utilities.</summary>
    public interface IDisposable : System.IDisposable
    {
    }

    /// <summary>A disposable wrapper of an object that must be released after use (e.g. a COM value).</summary>
    public interface IDisposable<out T> : IDisposable
    {
        T Object { get; }
    }
}
