using System.Globalization;
using System.Runtime.Serialization;

namespace Rendario.SharedObjects
{
    /// <summary>A position of the specimen stage: X, Y, Z in metres, the tilts Alpha and Beta in radians.</summary>
    [DataContract]
    public class StagePosition
    {
        [DataMember]
        public double X { get; set; }

        [DataMember]
        public double Y { get; set; }

        [DataMember]
        public double Z { get; set; }

        [DataMember]
        public double AlphaTilt { get; set; }

        [DataMember]
        public double BetaTilt { get; set; }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture,
            "X {0:G6} m, Y {1:G6} m, Z {2:G6} m, alpha {3:G6} rad, beta {4:G6} rad", X, Y, Z, AlphaTilt, BetaTilt);
    }
}
