using System.Collections.Generic;
using System.Linq;

namespace Nano.Utils.Common
{
    public static class StringListMaker
    {
        /// <summary>
        /// Joins the items the way a sentence lists them: "A", "A and B", "A, B and C".
        /// </summary>
        public static string MakeHumanReadableList(IEnumerable<string> items)
        {
            var list = items.ToList();
            if (list.Count <= 1)
            {
                return list.FirstOrDefault() ?? string.Empty;
            }

            return string.Join(", ", list.Take(list.Count - 1)) + " and " + list.Last();
        }
    }
}
