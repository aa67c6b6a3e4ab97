namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A range of doubles as an instrument reports it.
    /// </summary>
    public struct RangeD
    {
        public RangeD(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; }

        public double Max { get; }
    }
}
