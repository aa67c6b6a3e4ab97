/*
 * Declares loading optimized positions and a lookup for one instrument mode whose result may be
 * null.
 */
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public interface IOptimizedPositionsReader
    {
        double? GetOptimizedPositionForMode(InstrumentMode instrumentMode);
        void LoadOptimizedPositions();
    }
}
