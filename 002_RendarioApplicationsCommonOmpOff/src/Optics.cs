using System;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline optics: the illumination and the projection of the column, the energy filter as
    /// configured, and the lens normalisation, which has nothing to do offline. There are no
    /// alignments to save or load offline.
    /// </summary>
    internal class Optics : OmpBaseOffline, IOptics
    {
        public Optics(IIllumination illumination, IProjection projection)
        {
            Illumination = illumination;
            Projection = projection;
        }

        public IIllumination Illumination { get; }

        public IProjection Projection { get; }
    
        public IEnergyFilter EnergyFilter { get; } = new OfflineEnergyFilter();

        public bool AutoNormalizeEnabled { get; set; }

        public void NormalizeLenses(Lenses lenses)
        {
        }

        public string GetAlignmentsFolder() => throw new NotSupportedException("The offline instrument has no alignments.");

        public Uri SaveAlignmentsToFile(string fileName) => throw new NotSupportedException("The offline instrument has no alignments.");

        public void LoadAlignmentsFromFile(string fileName) => throw new NotSupportedException("The offline instrument has no alignments.");

        /// <summary>The configured energy filter type; none is available offline.</summary>
        private sealed class OfflineEnergyFilter : IEnergyFilter
        {
            public bool IsAvailable => OfflineConfiguration.EnergyFilterType != EnergyFilterType.None;

            public string Name => OfflineConfiguration.EnergyFilterType.ToString();
        }
    }
}
