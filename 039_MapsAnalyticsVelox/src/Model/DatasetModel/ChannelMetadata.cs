/*
 * Holds one channel's display settings and free-form metadata as a data contract, with value
 * equality over all five members so that two instances loaded separately can compare equal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using Maps.Analytics.Velox.Interface.Dataset;

namespace Maps.Analytics.Velox.Model.DatasetModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    internal class ChannelMetadata : IChannelMetadata
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Color Color { get; set; }

        [DataMember]
        public bool IsAdditive { get; set; }

        [DataMember]
        public Dictionary<string, object> Metadata { get; set; }

        [DataMember]
        public Guid? ChannelGroupGuid { get; set; }

        /// <summary>
        /// Runs after DataContract deserialization, which skips constructors. After loading,
        /// Metadata is never null, but an instance created with new keeps a null Metadata until it
        /// is set.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            if (Metadata == null)
            {
                // Handle dataset history where metadata did not exist
                Metadata = new Dictionary<string, object>();
            }
        }

        public override bool Equals(object obj)
        {
            if (obj is ChannelMetadata channelMetadata)
            {
                // Metadata is compared with ==, so two dictionaries match only when they are the
                // same instance, not when their entries match.
                return 
                    channelMetadata.Name == Name
                    && channelMetadata.Color == Color
                    && channelMetadata.IsAdditive == IsAdditive
                    && channelMetadata.Metadata == Metadata
                    && channelMetadata.ChannelGroupGuid == ChannelGroupGuid;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return Tuple.Create(Name, Color, IsAdditive, Metadata, ChannelGroupGuid).GetHashCode();
        }
    }
}
