using System;
using System.Collections.Generic;
using TemApp.Core.Utilities.Interfaces;
using IDisposable = System.IDisposable;

namespace TemApp.Core.Utilities.Dispose
{
    /// <summary>
    /// <inheritdoc cref="IDisposeStack"/> Disposing twice does nothing the second time; an item
    /// pushed after the stack was disposed is disposed at once.
    /// </summary>
    public class DisposeStack : IDisposeStack
    {
        private readonly object _lock = new object();
        private readonly List<IDisposable> _items = new List<IDisposable>();
        private bool _isDisposed;

        public void Push(IDisposable disposable)
        {
            if (disposable == null)
            {
                throw new ArgumentNullException(nameof(disposable));
            }
            lock (_lock)
            {
                if (!_isDisposed)
                {
                    _items.Add(disposable);
                    return;
                }
            }
            disposable.Dispose();
        }

        /// <summary>Puts a disposable on the stack and hands it back, so it can be created and kept in one expression.</summary>
        public T Push<T>(T disposable) where T : IDisposable
        {
            Push((IDisposable)disposable);
            return disposable;
        }

        public void DisposeItem(object item)
        {
            if (!(item is IDisposable disposable))
            {
                return;
            }
            lock (_lock)
            {
                _items.Remove(disposable);
            }
            disposable.Dispose();
        }

        public bool TryDispose(object item)
        {
            try
            {
                DisposeItem(item);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Disposes every item, the last pushed first. Every item is disposed even when one throws;
        /// the first failure is rethrown at the end.
        /// </summary>
        public void Dispose()
        {
            IDisposable[] items;
            lock (_lock)
            {
                if (_isDisposed)
                {
                    return;
                }
                _isDisposed = true;
                items = _items.ToArray();
                _items.Clear();
            }
            Exception first = null;
            for (int i = items.Length - 1; i >= 0; i--)
            {
                try
                {
                    items[i].Dispose();
                }
                catch (Exception ex)
                {
                    first = first ?? ex;
                }
            }
            if (first != null)
            {
                throw new AggregateException("Disposing the stack failed.", first);
            }
        }
    }
}
