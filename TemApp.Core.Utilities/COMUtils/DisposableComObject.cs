using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;

namespace TemApp.Core.Utilities.COMUtils
{
    /// <summary>
    /// A COM value made for one call (a coordinate handed to the server): disposing it releases the
    /// COM instance.
    /// </summary>
    public sealed class DisposableComObject<T> : IDisposable<T> where T : class
    {
        public DisposableComObject(T instance)
        {
            Object = instance;
        }

        public T Object { get; private set; }

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            Object.ReleaseCOMInstance();
            Object = null;
        }
    }
}
