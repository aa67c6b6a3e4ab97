using System.Runtime.Serialization;

namespace Maps.Plugins.DataTypes
{
    /// <summary>
    /// An angle as plugins see it, in radians.
    /// </summary>
    [DataContract]
    public struct AngleValue
    {
        public AngleValue(double radians)
        {
            Radians = radians;
        }

        [DataMember]
        public double Radians { get; private set; }
    }
}
