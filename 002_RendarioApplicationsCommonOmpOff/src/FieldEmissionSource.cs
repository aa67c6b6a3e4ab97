using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Exceptions;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline field emission gun. Its tip and flashing come from the offline configuration: which
    /// flashing it advises (none, high, low, both in turn, or at random) and how often, and whether
    /// a flashing of either kind fails or throws, so that callers' error handling can be tried.
    /// </summary>
    internal class FieldEmissionSource : OmpBaseOffline, IFieldEmissionSource
    {
        private readonly Random _random = new Random();
        private DateTime? _lastFlashing;
        private FegFlashingType? _lastFlashingType;

        public FegType TipType => OfflineConfiguration.TipType;

        public bool IsFlashingSupported => OfflineConfiguration.FegFlashingSupported;

        /// <summary>None is advised until the flashing interval has passed since the last flashing.</summary>
        public FegFlashingType? GetAdvisedFlashing()
        {
            if (!IsFlashingSupported)
            {
                return null;
            }
            if (_lastFlashing.HasValue &&
                DateTime.Now - _lastFlashing.Value < TimeSpan.FromSeconds(OfflineConfiguration.FegFlashingIntervalInSeconds))
            {
                return null;
            }
            switch (OfflineConfiguration.AdvicedFegFlashing)
            {
                case FegFlashingConfigType.HighTemp:
                    return FegFlashingType.HighTemperature;
                case FegFlashingConfigType.LowTemp:
                    return FegFlashingType.LowTemperature;
                case FegFlashingConfigType.Both:
                    return _lastFlashingType == FegFlashingType.LowTemperature
                        ? FegFlashingType.HighTemperature
                        : FegFlashingType.LowTemperature;
                case FegFlashingConfigType.Random:
                    return _random.Next(2) == 0 ? FegFlashingType.LowTemperature : FegFlashingType.HighTemperature;
                default:
                    return null;
            }
        }

        public bool Flash(FegFlashingType type)
        {
            if (!IsFlashingSupported)
            {
                throw new SourceException("FEG flashing is not supported.");
            }
            var high = type == FegFlashingType.HighTemperature;
            if (high ? OfflineConfiguration.HighTempFlashingThrows : OfflineConfiguration.LowTempFlashingThrows)
            {
                throw new SourceException($"{type} flashing could not be carried out.");
            }
            if (high ? OfflineConfiguration.HighTempFlashingFails : OfflineConfiguration.LowTempFlashingFails)
            {
                Log.Developer1.Information("Flash", "{0} flashing failed.", type);
                return false;
            }
            _lastFlashing = DateTime.Now;
            _lastFlashingType = type;
            return true;
        }
    }
}
