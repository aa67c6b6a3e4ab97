namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A point of doubles as an instrument reports it.
    /// </summary>
    public struct PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }
    }
}
