using System.Collections.Generic;

namespace Craft
{
    public static class CollectionUtils
    {
        /// <summary>
        /// The index of the first item equal to value, or -1.
        /// </summary>
        public static int FirstIndex<T>(this IEnumerable<T> items, T value)
        {
            return items.FirstIndex(item => EqualityComparer<T>.Default.Equals(item, value));
        }
    }
}
