namespace Rendario.Applications.Common.Omp.Interface.HelperClasses
{
    /// <summary>Comparisons of values read from the instrument.</summary>
    public static class Compare
    {
        /// <summary>0 when the two are equal within the instrument's tolerance (see <see cref="RangeComparer"/>), else -1 or 1.</summary>
        public static int Double(double x, double y)
        {
            return RangeComparer.Compare(x, y);
        }
    }
}
