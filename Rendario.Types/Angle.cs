using System;
using System.Runtime.Serialization;

namespace Rendario.Types
{
    /// <summary>
    /// An angle kept in radians; the unit given to the constructor and to GetValue is converted on
    /// the way in and out.
    /// </summary>
    [DataContract]
    public struct Angle
    {
        [DataMember]
        private readonly double radians;

        public Angle(double value, AngularUnit unit)
        {
            radians = value * RadiansPerUnit(unit);
        }

        public double GetValue(AngularUnit unit)
        {
            return radians / RadiansPerUnit(unit);
        }

        private static double RadiansPerUnit(AngularUnit unit)
        {
            switch (unit)
            {
                case AngularUnit.Radians:
                    return 1d;
                default:
                    throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }
    }

    /// <summary>
    /// Unit in which an <see cref="Angle"/> is given or read.
    /// </summary>
    public enum AngularUnit
    {
        Radians
    }
}
