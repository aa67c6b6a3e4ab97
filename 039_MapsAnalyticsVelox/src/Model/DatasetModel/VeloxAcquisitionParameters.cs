/*
 * Serializable X, Y and Z integers sent with an acquisition; ImageResult declares this as a known
 * type for its interface-typed parameters.
 */
using System;
using System.Runtime.Serialization;
using Maps.Analytics.Velox.Interface.Dataset;

namespace Maps.Analytics.Velox.Model.DatasetModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class VeloxAcquisitionParameters : IVeloxAcquisitionParameters
    {
        [DataMember]
        public int X { get; set; }

        [DataMember]
        public int Y { get; set; }

        [DataMember]
        public int Z { get; set; }
    }
}
