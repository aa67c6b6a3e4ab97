/*
 * Holds a stage position whose six axes may each be missing, and gives it value equality, a hash
 * and a text form. The double constructors lead into the nullable-axis constructor, equality
 * compares every axis, and ToString passes each axis through Append, which skips the missing ones.
 */
using System.Runtime.Serialization;
using System.Text;

namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A stage position. Each axis may be missing (null): X, Y and Z are lengths, R the rotation,
    /// AT and BT the alpha and beta tilts. The double constructors take meters and radians.
    /// </summary>
    [DataContract]
    public struct Position
    {
        /// <summary>
        /// Only X and Y are set; Z, R and both tilts stay null.
        /// </summary>
        public Position(double x, double y)
            : this(Length.FromMeters(x), Length.FromMeters(y))
        {
        }

        /// <summary>
        /// Both tilts stay null.
        /// </summary>
        public Position(double x, double y, double z, double r)
            : this(Length.FromMeters(x), Length.FromMeters(y), Length.FromMeters(z), new Angle(r))
        {
        }

        public Position(double x, double y, double z, double r, double alphaTilt, double betaTilt)
            : this(Length.FromMeters(x), Length.FromMeters(y), Length.FromMeters(z), new Angle(r), new Angle(alphaTilt), new Angle(betaTilt))
        {
        }

        public Position(Length? x, Length? y, Length? z = null, Angle? angle = null, Angle? alphaTilt = null, Angle? betaTilt = null)
        {
            X = x;
            Y = y;
            Z = z;
            R = angle;
            AT = alphaTilt;
            BT = betaTilt;
        }

        [DataMember]
        public Length? X { get; private set; }

        [DataMember]
        public Length? Y { get; private set; }

        [DataMember]
        public Length? Z { get; private set; }

        [DataMember]
        public Angle? R { get; private set; }

        [DataMember]
        public Angle? AT { get; private set; }

        [DataMember]
        public Angle? BT { get; private set; }

        public static bool operator ==(Position a, Position b)
        {
            // Each comparison is a lifted nullable ==, so two missing axes are equal and a missing
            // axis never equals a set one.
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z && a.R == b.R && a.AT == b.AT && a.BT == b.BT;
        }

        public static bool operator !=(Position a, Position b) => !(a == b);

        public override bool Equals(object obj) => obj is Position other && this == other;

        public override int GetHashCode()
        {
            // Only X, Y and Z feed the hash, a missing one as 0. Since * binds before ^, this is X
            // ^ (Y*397) ^ (Z*17). Positions that differ only in R or the tilts share a hash, which
            // is still consistent with ==.
            return (X?.GetHashCode() ?? 0) ^ (Y?.GetHashCode() ?? 0) * 397 ^ (Z?.GetHashCode() ?? 0) * 17;
        }

        /// <summary>
        /// Lists the axes that are set, e.g. "X=1 mm Y=-2 mm".
        /// </summary>
        public override string ToString()
        {
            var text = new StringBuilder();
            Append(text, "X", X);
            Append(text, "Y", Y);
            Append(text, "Z", Z);
            Append(text, "R", R);
            Append(text, "AT", AT);
            Append(text, "BT", BT);
            return text.ToString();
        }

        /// <summary>
        /// A missing axis boxes to null and is skipped. A space goes only before the second and
        /// later axes, so X = 0.001 m, Y missing, Z = 0.002 m gives "X=1 mm Z=2 mm". With no axis
        /// set the result is an empty string.
        /// </summary>
        private static void Append(StringBuilder text, string axis, object value)
        {
            if (value != null)
            {
                if (text.Length > 0)
                {
                    text.Append(' ');
                }
                text.Append(axis).Append('=').Append(value);
            }
        }
    }
}
