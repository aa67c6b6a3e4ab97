/*
 * Entry point that creates datasets and looks them up by Guid, then runs their setup, acquisition
 * and stop. It also exposes a health check, capability flags for queuing, dataset parameters and
 * cloning, a Reset method, and disposal.
 */
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.HealthCheck;
using System;
using System.Collections.Generic;

namespace Maps.Analytics.Velox.Interface
{
    public interface IVeloxManager : IDisposable
    {
        IHealthCheck HealthCheck { get; }

        IVeloxDataset CreateDataset();

        IVeloxDataset GetDataset(Guid datasetId);

        List<Guid> AcquireDataset(IVeloxDataset dataset, IVeloxAcquisitionParameters veloxAcquisitionParameters);

        IVeloxSetupResult SetupDataset(IVeloxDataset dataset);

        void StopDatasetAcquisition(IVeloxDataset dataset);

        bool IsQueuingSupported { get; }

        bool HasDatasetParameters { get; }

        bool IsDatasetCloningSupported { get; }

        void Reset();
    }
}
