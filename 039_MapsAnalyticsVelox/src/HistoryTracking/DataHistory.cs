/*
 * Builds a list of VeloxDataset objects from the given IVeloxDataset items, one new VeloxDataset
 * per item; only this list is a data contract member, and a null input gives an empty list.
 */
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Model.DatasetModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Maps.Analytics.Velox.HistoryTracking
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DataHistory
    {
        [DataMember]
        public List<VeloxDataset> DataSets { get; private set; }

        public DataHistory(List<IVeloxDataset> data)
        {
            this.DataSets = new List<VeloxDataset>();
            if (data != null)
            {
                foreach (var set in data)
                {
                    this.DataSets.Add(new VeloxDataset(set));
                }
            }
        }
    }
}
