namespace TemApp.Core.Utilities.Interfaces
{
    /// <summary>
    /// Disposables in the order of their creation; disposing the stack disposes them in reverse
    /// order, so an owner goes after everything that depends on it.
    /// </summary>
    public interface IDisposeStack : System.IDisposable
    {
        /// <summary>Puts a disposable on the stack.</summary>
        void Push(System.IDisposable disposable);

        /// <summary>Disposes one item now and takes it off the stack.</summary>
        void DisposeItem(object item);

        /// <summary>Like <see cref="DisposeItem"/>, but a failure of the item's Dispose is swallowed; returns whether it went well.</summary>
        bool TryDispose(object item);
    }
}
