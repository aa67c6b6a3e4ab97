/*
 * Describes a channel group by display name, Guid and quantification mode string, with value
 * equality over all three.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Media.Media3D;
using Maps.Analytics.Velox.Interface.Dataset.Results;

namespace Maps.Analytics.Velox.Model.DatasetModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class VeloxChannelGroup : IChannelGroup
    {
        public VeloxChannelGroup(string displayName, string veloxModeStr)
        {
            DisplayName = displayName;
            // Each construction draws a fresh Guid, so two groups built with the same name and
            // mode are still unequal; they match only when one carries a deserialized or copied
            // Guid.
            Guid = Guid.NewGuid();
            VeloxQuantificationModeString = veloxModeStr;
        }

        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public string VeloxQuantificationModeString { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is VeloxChannelGroup channelGroup)
            {
                return
                    channelGroup.DisplayName == DisplayName &&
                    channelGroup.Guid == Guid &&
                    channelGroup.VeloxQuantificationModeString == VeloxQuantificationModeString;
            }
            return base.Equals(obj);
        }


        public override int GetHashCode()
        {

                // Hashes the same three members that Equals compares, so equal groups give equal
                // hash codes.
                return Tuple.Create(DisplayName, Guid, VeloxQuantificationModeString).GetHashCode();
        }

    }
}
