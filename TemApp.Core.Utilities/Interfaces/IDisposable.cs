namespace TemApp.Core.Utilities.Interfaces
{
    /// <summary>A disposable that tells whether it has been disposed.</summary>
    public interface IDisposable : System.IDisposable
    {
        bool IsDisposed { get; }
    }

    /// <summary>A disposable wrapper of an object that must be released after use (e.g. a COM value).</summary>
    public interface IDisposable<out T> : IDisposable
    {
        T Object { get; }
    }
}
