using System.Runtime.Serialization;

namespace Rendario.Types
{
    /// <summary>
    /// A point in the stage plane given by two lengths.
    /// </summary>
    [DataContract]
    public struct PointLength
    {
        public PointLength(Length x, Length y)
        {
            X = x;
            Y = y;
        }

        [DataMember]
        public Length X { get; private set; }

        [DataMember]
        public Length Y { get; private set; }
    }
}
