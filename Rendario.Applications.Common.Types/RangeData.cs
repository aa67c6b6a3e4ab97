using System;

namespace Rendario.Applications.Common.Types
{
    /// <summary>A closed range of values, [Minimum, Maximum], as an instrument reports the limits of a setting.</summary>
    public class RangeData<T> where T : IComparable<T>
    {
        public RangeData(T minimum, T maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public T Minimum { get; }

        public T Maximum { get; }

        /// <summary>Whether Minimum &lt;= value &lt;= Maximum.</summary>
        public bool ContainsValue(T value)
        {
            return value.CompareTo(Minimum) >= 0 && value.CompareTo(Maximum) <= 0;
        }

        public override string ToString() => $"[{Minimum}, {Maximum}]";
    }
}
