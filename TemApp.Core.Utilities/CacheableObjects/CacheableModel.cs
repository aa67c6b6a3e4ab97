using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TemApp.Core.Utilities.CacheableObjects
{
    /// <summary>
    /// A model whose properties are computed once, on first access, and then kept (e.g. the
    /// subsystems of an instrument, each a wrapper of a COM object).
    /// </summary>
    public abstract class CacheableModel
    {
        private readonly object _cacheLock = new object();
        private readonly Dictionary<string, object> _cache = new Dictionary<string, object>();

        protected CacheableModel()
        {
        }

        /// <summary>
        /// A model whose cached values belong to the owner of the dispose stack: they are dropped
        /// when the stack unwinds, so nothing keeps them (and the COM objects they wrap) alive.
        /// </summary>
        protected CacheableModel(Interfaces.IDisposeStack disposeStack)
        {
            if (disposeStack == null)
            {
                throw new ArgumentNullException(nameof(disposeStack));
            }
            disposeStack.Push(new Dispose.DisposableAction(ClearCache));
        }

        private void ClearCache()
        {
            lock (_cacheLock)
            {
                _cache.Clear();
            }
        }

        /// <summary>
        /// Returns the value kept under the name (the calling property by default), creating it with
        /// the factory the first time. A factory that throws caches nothing.
        /// </summary>
        protected T CacheProperty<T>(Func<T> factory, [CallerMemberName] string name = null)
        {
            lock (_cacheLock)
            {
                if (_cache.TryGetValue(name, out object value))
                {
                    return (T)value;
                }
                var created = factory();
                _cache[name] = created;
                return created;
            }
        }
    }
}
