namespace Nano.Utils.Common.Geometry
{
    /// <summary>
    /// A point with single-precision coordinates. The model names it in its signatures only.
    /// </summary>
    public struct PointSingle
    {
    }
}
