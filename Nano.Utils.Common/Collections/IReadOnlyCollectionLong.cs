using System.Collections.Generic;

namespace Nano.Utils.Common.Collections
{
    /// <summary>
    /// A read-only collection whose count may pass int.MaxValue.
    /// </summary>
    public interface IReadOnlyCollectionLong<out T> : IEnumerable<T>
    {
    }
}
