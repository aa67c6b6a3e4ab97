/*
 * Lets new DigitalZoom() create a DigitalZoomClass, used through IDigitalZoom.
 */
using System.Runtime.InteropServices;

namespace LibDigitalZoomLib
{
    [ComImport]
    [Guid("9D3BFDC8-1F20-451B-8F9B-5E726258E129")]
    [CoClass(typeof(DigitalZoomClass))]
    public interface DigitalZoom : IDigitalZoom
    {
    }
}
