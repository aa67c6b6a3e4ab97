/*
 * Lets new MementoFactory() create a MementoFactoryClass through interop, typed as
 * IMementoFactory.
 */
using System.Runtime.InteropServices;

namespace Memento
{
    [ComImport]
    [Guid("96523EE6-D2D7-4472-91D7-38828E02FF12")]
    [CoClass(typeof(MementoFactoryClass))]
    public interface MementoFactory : IMementoFactory
    {
    }
}
