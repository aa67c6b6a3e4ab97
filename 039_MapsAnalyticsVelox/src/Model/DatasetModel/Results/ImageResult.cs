/*
 * Data contract for one acquired image: its ids, acquisition parameters, image path, metadata,
 * hash and any extra result files.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Dataset.Results;

namespace Maps.Analytics.Velox.Model.DatasetModel.Results
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(VeloxAcquisitionParameters))]
    public class ImageResult : IImageResult
    {
        #region Properties
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public Guid ChannelId { get; set; }
        [DataMember]
        public IVeloxAcquisitionParameters AcquisitionParameters { get; set; }
        [DataMember]
        public string ImagePath { get; set; }
        [DataMember]
        public Dictionary<string, object> Metadata { get; set; }
        [DataMember]
        public string ResultHash { get; set; }
        /// <summary>
        /// Serialized as a field with no setter; callers add files to this list in place through
        /// ExtraFiles.
        /// </summary>
        [DataMember]
        private List<IResultFile> extraFiles = new List<IResultFile>();
        public List<IResultFile> ExtraFiles => extraFiles;

        #endregion
    }
}
