using System;
using System.Collections.Generic;

namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// The SEM, X-ray detector and beam voltage that a spectrum was measured with.
    /// </summary>
    public interface ISemConfiguration
    {
        double BeamVoltageKV { get; }
        string XrayDetector { get; }
        string SemType { get; }
    }

    /// <summary>
    /// Supplies the SEM configurations a recipe must serve; validation asks for it through the
    /// validation context.
    /// </summary>
    public interface ISemConfigurationService
    {
        IEnumerable<ISemConfiguration> SupportedConfigurations();
    }

    public static class SemConfigurationExtensions
    {
        /// <summary>
        /// Same SEM and detector names (ordinal) and the same beam voltage. A null on either side
        /// is identical to nothing.
        /// </summary>
        public static bool IsIdenticalTo(this ISemConfiguration configuration, ISemConfiguration other)
        {
            return configuration != null
                   && other != null
                   && string.Equals(configuration.SemType, other.SemType, StringComparison.Ordinal)
                   && string.Equals(configuration.XrayDetector, other.XrayDetector, StringComparison.Ordinal)
                   && configuration.BeamVoltageKV == other.BeamVoltageKV;
        }
    }

    /// <summary>
    /// Equality by <see cref="SemConfigurationExtensions.IsIdenticalTo"/>.
    /// </summary>
    public class SemConfigurationComparer : IEqualityComparer<ISemConfiguration>
    {
        public bool Equals(ISemConfiguration x, ISemConfiguration y)
        {
            return ReferenceEquals(x, y) || x.IsIdenticalTo(y);
        }

        public int GetHashCode(ISemConfiguration configuration)
        {
            return (configuration.SemType ?? "").GetHashCode() ^ (configuration.XrayDetector ?? "").GetHashCode() ^ configuration.BeamVoltageKV.GetHashCode();
        }
    }
}
