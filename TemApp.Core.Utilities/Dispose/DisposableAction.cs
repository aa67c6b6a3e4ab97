using System;

namespace TemApp.Core.Utilities.Dispose
{
    /// <summary>
    /// Runs an action when disposed (once). With two actions, the first runs at construction: a
    /// state is entered now and left when the owner's dispose stack unwinds.
    /// </summary>
    public sealed class DisposableAction : IDisposable
    {
        private Action _dispose;

        public DisposableAction(Action dispose)
        {
            _dispose = dispose ?? throw new ArgumentNullException(nameof(dispose));
        }

        public DisposableAction(Action initialize, Action dispose) : this(dispose)
        {
            initialize?.Invoke();
        }

        public void Dispose()
        {
            var dispose = System.Threading.Interlocked.Exchange(ref _dispose, null);
            dispose?.Invoke();
        }
    }
}
