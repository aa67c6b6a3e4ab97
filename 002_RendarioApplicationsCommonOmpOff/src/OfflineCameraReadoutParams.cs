using System.Drawing;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>The readout of an offline camera: the whole given area, binned by the same factor in X and Y.</summary>
    internal class OfflineCameraReadoutParams : ICameraReadoutParams
    {
        public OfflineCameraReadoutParams(Rectangle area, int binFactor)
        {
            MaxArea = area;
            Area = area;
            Binning = new Resolution((uint)binFactor, (uint)binFactor);
        }

        public Rectangle MaxArea { get; }

        public Rectangle Area { get; set; }

        public IResolution Binning { get; set; }
    }
}
