using System.Drawing;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;
using Rendario.Types;
using TemApp.Core.Utilities.COMUtils;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;

namespace TemApp.OneOmp.Extensions
{
    /// <summary>
    /// Conversions between the server's coordinates and ranges and the instrument model's values.
    /// A coordinate read from the server may be released as it is read (<c>release</c>); a coordinate
    /// made for the server is disposable and released when disposed.
    /// </summary>
    public static class CoordinateExtensions
    {
        public static Vector ToVector(this ICoordinateFloat coordinate, bool release = false)
        {
            var vector = new Vector(coordinate.x, coordinate.y);
            Release(coordinate, release);
            return vector;
        }

        /// <summary>The coordinate as a vector in the units the server gives (metres for a field of view).</summary>
        public static Vector ToTNUVector(this ICoordinateFloat coordinate, bool release = false)
        {
            return coordinate.ToVector(release);
        }

        public static SizeF ToSizeF(this ICoordinateFloat coordinate, bool release = false)
        {
            var size = new SizeF((float)coordinate.x, (float)coordinate.y);
            Release(coordinate, release);
            return size;
        }

        public static PointD ToPointD(this ICoordinateFloat coordinate, bool release = false)
        {
            var point = new PointD(coordinate.x, coordinate.y);
            Release(coordinate, release);
            return point;
        }

        public static IDisposable<CoordinateFloat> ToCoordinateFloat(this IVector vector)
        {
            return Create(vector.X, vector.Y);
        }

        public static IDisposable<CoordinateFloat> ToCoordinateFloat(this SizeF size)
        {
            return Create(size.Width, size.Height);
        }

        public static IDisposable<CoordinateFloat> ToCoordinateFloat(this PointD point)
        {
            return Create(point.X, point.Y);
        }

        public static RangeData<double> ToRangeData(this RangeFloat range)
        {
            return new RangeData<double>(range.Min, range.Max);
        }

        private static IDisposable<CoordinateFloat> Create(double x, double y)
        {
            return new DisposableComObject<CoordinateFloat>(new CoordinateFloatClass { x = x, y = y });
        }

        private static void Release(ICoordinateFloat coordinate, bool release)
        {
            if (release)
            {
                coordinate.ReleaseCOMInstance();
            }
        }
    }
}
