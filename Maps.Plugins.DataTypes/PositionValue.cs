using System.Runtime.Serialization;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// A stage position as plugins see it; an axis that is not known is null.
    /// </summary>
    [DataContract]
    public struct PositionValue
    {
        [DataMember]
        public LengthValue? X { get; set; }

        [DataMember]
        public LengthValue? Y { get; set; }

        [DataMember]
        public LengthValue? Z { get; set; }

        [DataMember]
        public AngleValue? R { get; set; }

        [DataMember]
        public AngleValue? AT { get; set; }

        [DataMember]
        public AngleValue? BT { get; set; }
    }
}
