using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace TemApp.Core.Utilities.Extensions
{
    /// <summary>Helpers on sequences.</summary>
    public static class EnumerableExtensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            return source == null || !source.Any();
        }

        /// <summary>The items' texts joined by the delimiter.</summary>
        public static string ToDelimitedString<T>(this IEnumerable<T> source, string delimiter)
        {
            return string.Join(delimiter, source);
        }

        /// <summary>A read-only list of the items as they are now; later changes of the source do not show in it.</summary>
        public static IList<T> ToReadOnlyCopy<T>(this IEnumerable<T> source)
        {
            return new ReadOnlyCollection<T>(source.ToList());
        }
    }
}
