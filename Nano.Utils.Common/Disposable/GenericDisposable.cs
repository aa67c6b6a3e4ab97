/*
 * Wraps a cleanup action as an IDisposable, so a using block can run it on exit.
 */
using System;

namespace Nano.Utils.Common.Disposable
{
    /// <summary>
    /// Runs the given action when disposed, once.
    /// </summary>
    public class GenericDisposable : IDisposable
    {
        private Action _onDispose;

        public GenericDisposable(Action onDispose)
        {
            _onDispose = onDispose;
        }

        public void Dispose()
        {
            var onDispose = _onDispose;
            // The field is cleared before the call, so any later Dispose does nothing, even if the
            // action threw.
            _onDispose = null;
            onDispose?.Invoke();
        }
    }
}
