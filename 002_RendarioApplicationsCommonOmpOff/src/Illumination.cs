using System;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.SharedObjects;
using Rendario.Types;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline illumination: the illumination mode starts as configured and the probe mode as
    /// micro-probe. With assisted alignments the condenser system keeps the nano-probe, whatever is
    /// asked, as the live instrument does. The other settings are kept as set; spot size and
    /// convergence stay within their ranges, and a two-lens condenser system stays in two-condenser
    /// mode. It has a condenser stigmator and no gun stigmator.
    /// </summary>
    internal class Illumination : OmpBaseOffline, IIllumination
    {
        private readonly IConfiguration _configuration;
        private static readonly RangeData<int> SpotSizeRange = new RangeData<int>(1, 11);
        private static readonly RangeData<double> ConvergenceRange = new RangeData<double>(0.001, 0.05);

        private ProbeMode _probeMode = ProbeMode.Micro;
        private CondenserMode _condenserMode = CondenserMode.Two;
        private uint _spotSizeIndex = 5;
        private double _beamConvergence = 0.01;

        public Illumination(IConfiguration configuration)
        {
            _configuration = configuration;
            IlluminationMode = OfflineConfiguration.InitialIlluminationMode;
        }

        /// <summary>Column object of the OMP environment.</summary>
        public Column Column { get; set; }

        public IlluminationMode IlluminationMode { get; set; }

        public ProbeMode ProbeMode
        {
            get => _configuration.CondenserLensSystem == CondenserLensSystem.AssistedAlignments ? ProbeMode.Nano : _probeMode;
            set => _probeMode = value;
        }
    
        public CondenserMode CondenserMode
        {
            get => _configuration.CondenserLensSystem == CondenserLensSystem.Two ? CondenserMode.Two : _condenserMode;
            set
            {
                if (_configuration.CondenserLensSystem == CondenserLensSystem.Two && value != CondenserMode.Two)
                {
                    throw new OmpException($"Unsupported condenser mode '{value}'.");
                }
                _condenserMode = value;
            }
        }

        public uint SpotSizeIndex
        {
            get => _spotSizeIndex;
            set
            {
                if (value > int.MaxValue || !SpotSizeRange.ContainsValue((int)value))
                {
                    throw new ArgumentOutOfRangeException(nameof(SpotSizeIndex), value, $"Spot sizes are {SpotSizeRange}.");
                }
                _spotSizeIndex = value;
            }
        }

        public RangeData<int> GetSpotSizeRange() => SpotSizeRange;

        public double Intensity { get; set; } = 0.5;

        public SizeF BeamShift { get; set; }

        public SizeF BeamAlignmentTilt { get; set; }

        public double BeamConvergence
        {
            get => _beamConvergence;
            set
            {
                if (!ConvergenceRange.ContainsValue(value))
                {
                    throw new ArgumentOutOfRangeException(nameof(BeamConvergence), value, $"Convergence semi-angles are {ConvergenceRange} rad.");
                }
                _beamConvergence = value;
            }
        }

        public RangeData<double> BeamConvergenceRange => ConvergenceRange;

        public double StemFocus { get; set; }

        public bool HasCondenserStigmator => true;

        public PointD CondenserStigmator { get; set; }

        public bool HasGunStigmator => false;

        public PointD GunStigmator
        {
            get => throw new OmpException("The offline instrument has no gun stigmator.");
            set => throw new OmpException("The offline instrument has no gun stigmator.");
        }
    }
}
