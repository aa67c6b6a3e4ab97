/*
 * Contract for acquiring a dataset: Setup returns a setup result, Acquire returns a list of Guids,
 * and Stop halts the acquisition. Three callbacks report back, per dataset, a termination error
 * text, completion and a progress fraction.
 */
using Maps.Analytics.Velox.Interface.Dataset;
using System;
using System.Collections.Generic;

namespace Maps.Analytics.Velox.Interface
{
    public interface IVeloxDatasetAcquisition
    {
        List<Guid> Acquire(IVeloxDataset dataSet, IVeloxAcquisitionParameters acquisitionParameters);

        void Stop(IVeloxDataset dataSet);

        IVeloxSetupResult Setup(IVeloxDataset dataSet);

        void AcquisitionTerminated(string error, IVeloxDataset dataSet);

        void AcquisitionFinished(IVeloxDataset dataSet);

        void AcquisitionUpdate(double progressFraction, IVeloxDataset dataSet);
    }
}
