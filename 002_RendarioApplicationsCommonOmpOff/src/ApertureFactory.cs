using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Builds the offline column's aperture mechanisms and their apertures.</summary>
    internal static class ApertureFactory
    {
        public static IApertureMechanism CreateApertureMechanism(ApertureMechanismId id, IEnumerable<IAperture> apertures,
            ApertureMechanismType type)
        {
            return new ApertureMechanism(id, apertures, type);
        }

        /// <summary>One aperture of the type for each diameter (metres), named by its size, e.g. "50 µm".</summary>
        public static List<IAperture> CreateApertures(IEnumerable<double> diameters, ApertureType type)
        {
            return diameters.Select(d => (IAperture)new Aperture(d, type)).ToList();
        }

        private class Aperture : IAperture
        {
            public Aperture(double diameter, ApertureType type)
            {
                Diameter = diameter;
                Name = string.Format(CultureInfo.InvariantCulture, "{0:0.#} µm", diameter * 1e6) +
                       (type == ApertureType.PhasePlatePreset ? " (phase plate)" : string.Empty);
            }

            public string Name { get; }

            public double Diameter { get; }
        }
    }
}
