using System;
using System.Runtime.Serialization;

namespace Rendario.Types
{
    /// <summary>
    /// A length kept in meters; the unit given to the constructor and to GetValue is converted on
    /// the way in and out.
    /// </summary>
    [DataContract]
    public struct Length
    {
        [DataMember]
        private readonly double meters;

        public Length(double value, LinearUnit unit)
        {
            meters = value * MetersPerUnit(unit);
        }

        public double GetValue(LinearUnit unit)
        {
            return meters / MetersPerUnit(unit);
        }

        public static Length operator *(Length length, double factor)
        {
            return new Length(length.meters * factor, LinearUnit.Meters);
        }

        public static Length operator /(Length length, double divisor)
        {
            return new Length(length.meters / divisor, LinearUnit.Meters);
        }

        private static double MetersPerUnit(LinearUnit unit)
        {
            switch (unit)
            {
                case LinearUnit.Meters:
                    return 1d;
                default:
                    throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }
    }
}
