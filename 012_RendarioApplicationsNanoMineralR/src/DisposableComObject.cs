/*
 * Wraps a value so that disposing or finalizing it releases the COM wrapper behind it exactly once
 * and then clears Value.
 */
using System;
using System.Runtime.InteropServices;

namespace Rendario.Applications.NanoMineral.Report.Export
{
    public class DisposableComObject<T> : IDisposable where T : class
    {
        public T Value { get; protected set; }

        private bool _disposedValue = false;

        public DisposableComObject(T t)
        {
            Value = t;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                // Values that are not COM objects are only cleared, and the disposed flag turns
                // any later Dispose call or the finalizer into a no-op.
                if(Value != null && Marshal.IsComObject(Value))
                {
                    Marshal.ReleaseComObject(Value);
                }
                Value = null;

                _disposedValue = true;
            }
        }

        ~DisposableComObject()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
