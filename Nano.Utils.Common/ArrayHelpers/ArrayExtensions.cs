namespace Nano.Utils.Common.ArrayHelpers
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// The sum of the values by a plain loop, without LINQ's overflow checks.
        /// </summary>
        public static long FastSum(this long[] values)
        {
            long sum = 0;
            for (int i = 0; i < values.Length; i++)
            {
                sum += values[i];
            }
            return sum;
        }
    }
}
