using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;
using Rendario.Imaging.gen.Scanning;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Scanning
{
    /// <summary>
    /// The scan system of the IOM4 server: the beam's idle position and the dwell times it allows
    /// come from the server, a frame time is the dwell time of every pixel, and the scan sizes are
    /// the square powers of two from 256 up to the largest supported. Scan tasks, patterns and the
    /// scan range are not offered by the server's scan interface.
    /// </summary>
    public class Scan : DisposableObjectBase, Rendario.Applications.Common.Omp.Interface.IScan
    {
        private readonly IomAcquisitionScanRCW.IScan _iomScan;

        public Scan(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomAcquisitionScanRCW.IScan iomScan, object iomScanSynchronization)
            : base(disposeStack)
        {
            _iomScan = iomScan.ThrowWhenNull(nameof(iomScan));
        }

        public IScanTask CreateTask() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public double GetFrameTime(IPattern pattern) => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public double GetFrameTime(double dwellTime, Size size) => dwellTime * size.Width * size.Height;

        public void SetBeamIdlePosition(float x, float y)
        {
            using (var position = new SizeF(x, y).ToCoordinateFloat())
            {
                _iomScan.BeamIdlePosition = position.Object;
            }
        }

        public SizeF GetBeamIdlePosition() => _iomScan.BeamIdlePosition.ToSizeF(true);

        public ITransformationMatrix2D GetScanRange() => throw new NotSupportedException(Constants.NotSupportedByIOM);

        public RangeData<double> GetDwellTimeRange() => _iomScan.DwellTimeRange.ToRangeData();

        public IResolution[] GetSupportedScanningResolutions()
        {
            var resolutions = new List<IResolution>();
            for (uint size = 256; size <= Constants.MaxSupportedScanResolution; size *= 2)
            {
                resolutions.Add(new Resolution(size, size));
            }
            return resolutions.ToArray();
        }
    }
}
