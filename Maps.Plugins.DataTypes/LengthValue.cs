using System.Runtime.Serialization;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// A length as plugins see it, in meters.
    /// </summary>
    [DataContract]
    public struct LengthValue
    {
        public LengthValue(double meters)
        {
            Meters = meters;
        }

        [DataMember]
        public double Meters { get; private set; }
    }
}
