using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Rendario.Applications.Perseus.Base.Types
{
    /// <summary>
    /// A closed range from Min to Max.
    /// </summary>
    [DataContract]
    public struct Limits<T>
    {
        [DataMember]
        public T Min { get; set; }

        [DataMember]
        public T Max { get; set; }

        /// <summary>
        /// True when Min &lt;= value &lt;= Max; both bounds are inside.
        /// </summary>
        public bool ValueIsInLimits(T value)
        {
            var comparer = Comparer<T>.Default;
            return comparer.Compare(value, Min) >= 0 && comparer.Compare(value, Max) <= 0;
        }
    }
}
