/*
 * An angle stored only in radians, which is the single serialized member. Degrees are converted
 * once, when the angle is built. Unwind180ToNeg180 maps any angle into (-π, π]. Equality and
 * ordering compare the raw radians exactly, so 0° and 360° are neither equal nor ordered alike
 * unless both are unwound first. ToString shows the angle in degrees, formatted in the current
 * culture.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// An angle kept in radians. The default value, and Empty, is an angle of zero.
    /// </summary>
    [DataContract]
    public struct Angle
    {
        /// <summary>
        /// Unit of the value given to the two-argument constructor.
        /// </summary>
        public enum AngleUnit
        {
            Degree
        }

        public static readonly Angle Empty = new Angle();

        [DataMember]
        private readonly double radians;

        public Angle(double radians)
        {
            this.radians = radians;
        }

        public Angle(double value, AngleUnit unit)
        {
            switch (unit)
            {
                case AngleUnit.Degree:
                    // For example, 90° becomes π/2, about 1.5708 radians.
                    radians = value * Math.PI / 180d;
                    break;
                default:
                    // Reached by any AngleUnit value other than Degree, such as an integer cast to
                    // the enum.
                    throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }

        public double Radians => radians;

        public double Degrees => radians * 180d / Math.PI;

        public static Angle FromRadians(double radians)
        {
            return new Angle(radians);
        }

        public static Angle FromDegrees(double degrees)
        {
            return new Angle(degrees, AngleUnit.Degree);
        }

        /// <summary>
        /// The same direction expressed in (-180°, 180°]: 340° becomes -20°, -180° becomes 180°.
        /// </summary>
        public Angle Unwind180ToNeg180()
        {
            double turn = 2d * Math.PI;
            // C#'s % keeps the dividend's sign, so the result lies in (-2π, 2π). For 340° (5.934
            // rad) it stays 5.934, which is above π, so 2π is subtracted: -0.349 rad, or -20°. For
            // -180°, -π is at most -π, so it becomes π.
            double unwound = radians % turn;
            if (unwound <= -Math.PI)
            {
                unwound += turn;
            }
            else if (unwound > Math.PI)
            {
                unwound -= turn;
            }
            return new Angle(unwound);
        }

        /// <summary>
        /// This is an exact double comparison: FromDegrees(360) != FromDegrees(0).
        /// </summary>
        public static bool operator ==(Angle a, Angle b) => a.radians == b.radians;

        public static bool operator !=(Angle a, Angle b) => a.radians != b.radians;

        public static bool operator <(Angle a, Angle b) => a.radians < b.radians;

        public static bool operator >(Angle a, Angle b) => a.radians > b.radians;

        public override bool Equals(object obj) => obj is Angle other && radians == other.radians;

        public override int GetHashCode() => radians.GetHashCode();

        public override string ToString()
        {
            // For example, π/2 shows as "90°", and 1.5 rad shows as "85.944°", with the decimal
            // mark of the current culture.
            return Degrees.ToString("0.###", CultureInfo.CurrentCulture) + "°";
        }
    }
}
