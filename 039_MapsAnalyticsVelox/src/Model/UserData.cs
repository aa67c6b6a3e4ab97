using Maps.Analytics.Velox.Interface.Dataset;
using System;

namespace Maps.Analytics.Velox.Model
{
    /// <summary>
    /// Holder class for data passed along with an acquisition. Used to send details to the external program about
    /// what dataset and acquisition is running.
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// These identify the dataset and the acquisition; they are passed to the external program
        /// together with the start request.
        /// </summary>
        public Guid datasetId;
        public Guid acquisitionGuid;
    }
}
