namespace Nano.Utils.Common.Geometry
{
    /// <summary>
    /// A point with single-precision coordinates.
    /// </summary>
    public struct PointSingle
    {
        public PointSingle(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }
}
