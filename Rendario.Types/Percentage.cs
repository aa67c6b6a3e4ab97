using System.Runtime.Serialization;

namespace Rendario.Types
{
    /// <summary>
    /// A ratio such as a tile overlap. RawValue is the stored number as given to the constructor,
    /// a fraction of one (0.1 for a ten percent overlap).
    /// </summary>
    [DataContract]
    public struct Percentage
    {
        public Percentage(double rawValue)
        {
            RawValue = rawValue;
        }

        [DataMember]
        public double RawValue { get; private set; }
    }
}
