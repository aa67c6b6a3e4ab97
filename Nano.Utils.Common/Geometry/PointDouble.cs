namespace Nano.Utils.Common.Geometry
{
    /// <summary>
    /// A point with double-precision coordinates.
    /// </summary>
    public struct PointDouble
    {
        public PointDouble(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
