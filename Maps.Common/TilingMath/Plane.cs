using System;
using Rendario.Types;

namespace Maps.Common.TilingMath
{
    /// <summary>
    /// The plane through three points given by their stage XY and a Z, e.g. three focus points
    /// with their working distances; GetZ interpolates Z anywhere in the stage plane.
    /// </summary>
    public class Plane
    {
        private readonly double x0;
        private readonly double y0;
        private readonly double z0;
        private readonly double slopeX;
        private readonly double slopeY;

        /// <summary>
        /// Throws ArgumentException when the three points lie on one line in XY, because then no
        /// single plane passes through them.
        /// </summary>
        public Plane(PointLength point1, Length z1, PointLength point2, Length z2, PointLength point3, Length z3)
        {
            x0 = Meters(point1.X);
            y0 = Meters(point1.Y);
            z0 = Meters(z1);

            double ux = Meters(point2.X) - x0, uy = Meters(point2.Y) - y0, uz = Meters(z2) - z0;
            double vx = Meters(point3.X) - x0, vy = Meters(point3.Y) - y0, vz = Meters(z3) - z0;

            // Normal of the plane as the cross product of the two edge vectors.
            double nx = uy * vz - uz * vy;
            double ny = uz * vx - ux * vz;
            double nz = ux * vy - uy * vx;
            if (nz == 0d)
            {
                throw new ArgumentException("The three points lie on one line; they do not define a plane.");
            }

            slopeX = -nx / nz;
            slopeY = -ny / nz;
        }

        public Length GetZ(PointLength point)
        {
            double z = z0 + slopeX * (Meters(point.X) - x0) + slopeY * (Meters(point.Y) - y0);
            return new Length(z, LinearUnit.Meters);
        }

        private static double Meters(Length length)
        {
            return length.GetValue(LinearUnit.Meters);
        }
    }
}
