/*
 * Lets callers push buffered updates through without knowing the pixel type.
 */
namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IUpdateQueue
    {
        void Flush();
    }
}
