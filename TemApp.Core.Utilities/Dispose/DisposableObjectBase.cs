using System;
using TemApp.Core.Utilities.CacheableObjects;
using TemApp.Core.Utilities.Interfaces;

namespace TemApp.Core.Utilities.Dispose
{
    /// <summary>
    /// An object that belongs to a dispose stack: it is pushed on the stack when created, so the
    /// stack disposes it with everything else, and it keeps its own items on the same stack.
    /// </summary>
    public abstract class DisposableObjectBase : CacheableModel, Interfaces.IDisposable
    {
        protected DisposableObjectBase(IDisposeStack disposeStack)
        {
            DisposeStack = disposeStack ?? throw new ArgumentNullException(nameof(disposeStack));
            DisposeStack.Push(this);
            AllDisposables.Add(this);
        }

        protected IDisposeStack DisposeStack { get; }

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            AllDisposables.Remove(this);
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Releases what the derived class holds; called once.</summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
