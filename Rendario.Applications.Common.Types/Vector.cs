using System.Collections.Generic;

namespace Rendario.Applications.Common.Types
{
    /// <summary>A two-dimensional value of the instrument (a field of view, a shift, a tilt), X and Y in SI units.</summary>
    public interface IVector
    {
        double X { get; }

        double Y { get; }
    }

    /// <inheritdoc cref="IVector"/>
    public struct Vector : IVector
    {
        public Vector(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>A list of vectors (e.g. the distortion corrections of the projector).</summary>
    public class VectorCollection : List<Vector>
    {
    }
}
