/*
 * Pairs a label with a file string for one extra file attached to a result, and serializes both as
 * a data contract.
 */
using System;
using System.Runtime.Serialization;
using Maps.Analytics.Velox.Interface.Dataset.Results;

namespace Maps.Analytics.Velox.Model.DatasetModel.Results
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ResultFile : IResultFile
    {
        public ResultFile(string name, string file)
        {
            Name = name;
            File = file;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string File { get; set; }
    }
}
