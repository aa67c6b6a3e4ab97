namespace Rendario.Applications.Common.Types
{
    /// <summary>A two-dimensional value of the instrument (a field of view, a shift, a tilt), X and Y in SI units.</summary>
    public struct Vector
    {
        public Vector(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
